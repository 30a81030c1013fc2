/*
 * Edits one invoice item held in Itm. The form loads the item's product, CFOP, seller, tax and
 * import data into controls, recalculates totals and taxes as the user leaves fields, and writes
 * the results back into the same object. The carregandoValores flag is shared by every handler:
 * code that fills controls sets it, so the change and leave events that this triggers return early
 * instead of recalculating from half-loaded fields. After each real edit the handlers call
 * calculaTributos and then guardaValoresOriginais, in that order. ToConfirm validates before the
 * item is accepted. The GetFaltaPreencher helpers can check either the controls (idx < 0) or a
 * stored item in clsNota.Fat.Itens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;
using DALBEREN.Enums;

namespace DALBEREN.Nota {
    public partial class frmItemNF : mdlBaseEdit {
        #region Campos

        /// <summary>
        /// The item is edited in place. The handlers write quantities, prices, CFOP, seller and
        /// PIS/COFINS info straight into it, and exibeValores reads it back into the controls.
        /// </summary>
        public clsNota._ItemNota Itm;
        /// <summary>
        /// Built over the same Itm in the constructor and hosted on tbExportacao. ToConfirm calls
        /// AdicionaExportacoesItem on it before the base confirmation.
        /// </summary>
        private UsrControl.ucExportacaoItem ucExportacao;
        private TipoFinalidadeNFe finalidadeNfe;
        /// <summary>
        /// True when Global.aRegimeTributario is 1. It decides whether the cmbTributacao value is
        /// read from CSOSN or SitTrib, and which CDTRIBUTACAO rows match on SIMPLESNACIONAL.
        /// </summary>
        private bool usaCSOSN;
        private int nrModeloNF;
        private List<Estados.CDESTADOS> lstEstados = new List<Estados.CDESTADOS>();
        private List<string> lstDesoneracao = new List<string>();
        private List<SitTributarias> sitTributarias = new List<SitTributarias>();

        private decimal Vlrdesc;
        private decimal Vlracres;
        private decimal Qtde;
        private decimal PrecoVenda;

        /// <summary>
        /// Snapshot of the tax values shown after the last calculation, taken by
        /// guardaValoresOriginais. It is left untouched while Itm.alterou_calculo is set.
        /// </summary>
        private decimal vlrOriginalBCIcms;
        private decimal vlrOriginalIcms;
        private decimal vlrOriginalBCIcmsST;
        private decimal vlrOriginalIcmsST;
        private decimal vlrOriginalVlrFCPST;
        private decimal vlrOriginalPercFCPST;

        /// <summary>
        /// Guard against handler reentry. While it is true, the SelectedIndexChanged and Leave
        /// handlers return early, so values set by code do not trigger recalculation or overwrite
        /// Itm.
        /// </summary>
        private bool carregandoValores = false;

        private bool NfeComplementar {
            get { return finalidadeNfe == TipoFinalidadeNFe.NfeComplementar; }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because tbExportacao only exists after it. The
        /// export control receives the same Itm reference the form edits.
        /// </summary>
        public frmItemNF(clsNota._ItemNota item, TipoFinalidadeNFe finalidade, int nrModelo) {
            InitializeComponent();
            Itm = item;
            ucExportacao = new UsrControl.ucExportacaoItem(Itm);
            tbExportacao.Controls.Add(ucExportacao);
            finalidadeNfe = finalidade;
            nrModeloNF = nrModelo;
            usaCSOSN = Global.aRegimeTributario == 1;
        }

        #region Eventos

        /// <summary>
        /// Combos, tooltips and decimal places are prepared before CarregaValores, because it
        /// selects combo items by value and sets decimals into fields. The Configura steps run
        /// after loading so they can override the enabled state it set. Browser mode is locked last
        /// so nothing re-enables controls afterwards. Any exception is logged and swallowed, so the
        /// form can open partly filled.
        /// </summary>
        private void frmItemNF_Load(object sender, EventArgs e) {
            try {
                lstEstados = Estados.GetListaEstados(35);
                CarregarCombosEstados();
                carregaCmbDesoneracao();
                carregaCombosPartilhaRepasse();
                carregaToolTipCmbTributacoes();
                carregaToolTipIndMov();
                setaLabelTributacao();
                setaCasasDecimais();

                CarregaValores();

                ConfiguraCamposNfeAjuste();
                ConfiguraCamposNfeCompl();
                carregaAvisoAlteracaoCalculo();

                if (StatusForm == enmStatusForm.Browser) {
                    bloqueiaControles();
                }
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
        }

        public override void ToConfirm() {
            // Moving focus to the confirm button raises Leave on the field being edited. Its value
            // is therefore processed before the checks below read the controls.
            btnConfirmar.Select();

            string falta = "";
            if (txtQtde.AsDecimal <= 0)
                falta += "\n- Quantidade.";
            if (txtCodCFOP.AsInt == 0)
                falta += "\n- CFOP.";
            if (cmbIndMov.SelectedIndex < 0)
                falta += "\n- Movimentação física do item.";
            // Passing -1 makes the tax checks read the controls rather than a stored item.
            falta += GetFaltaPreencherCamposTribSelecionado(-1);

            // All missing fields are collected into a single message, and the confirmation is
            // abandoned until they are filled.
            if (falta != "") {
                Msg.Information("Verificar os seguintes campos:" + falta);
                return;
            }

            if (!ValidarEstadoInformado())
                return;

            // Values are written back and export data added only after every check passes;
            // base.ToConfirm closes the confirmation last.
            atualizaValores();
            ucExportacao.AdicionaExportacoesItem();
            base.ToConfirm();
        }

        /// <summary>
        /// Reloading the tax situations under the guard keeps the cmbTributacao change they cause
        /// from recalculating. The raw SelectedIndex is then stored as the origin, while
        /// CarregaValores maps the stored value through getCodOrigem when loading.
        /// </summary>
        private void cmbOrigem_SelectedIndexChanged(object sender, EventArgs e) {
            if (carregandoValores)
                return;

            carregandoValores = true;
            CarregarSitTributarias();
            carregandoValores = false;

            Itm.Prdt.Origem = cmbOrigem.SelectedIndex;
        }

        private void cmbTributacao_SelectedIndexChanged(object sender, EventArgs e) {
            // A negative index, which happens when the list is reloaded or cleared, is ignored so
            // that no tax controls are enabled for an empty selection.
            if (carregandoValores || cmbTributacao.SelectedIndex < 0)
                return;

            HabilitarControlesTribSelecionado(true);
            atualizaCamposPartilhaRepasse();
            guardaValoresOriginais();
        }

        /// <summary>
        /// Shared by both base-modality combos. A new modality recalculates the taxes and refreshes
        /// the snapshot.
        /// </summary>
        private void cmbModalidade_SelectedIndexChanged(object sender, EventArgs e) {
            if (carregandoValores)
                return;

            calculaTributos();
            guardaValoresOriginais();
        }

        private void cmbDesoneracao_SelectedIndexChanged(object sender, EventArgs e) {
            // The partilha and repasse enable state is refreshed before the guard, so it is also
            // correct while the form is loading.
            atualizaCamposPartilhaRepasse();
            if (carregandoValores)
                return;

            // Index 0 or no selection means no motive, so the exempted amount is cleared before
            // recalculating.
            if (cmbDesoneracao.SelectedIndex <= 0)
                txtVlrDesoneracao.AsDecimal = 0;
            HabilitarControlesTribICMSDesoneracao(cmbDesoneracao.Enabled);
            calculaTributos();
            guardaValoresOriginais();
        }

        private void cmbSitTribPartilhaICMS_SelectedIndexChanged(object sender, EventArgs e) {
            // As with desoneração, the dependent fields are enabled even during loading; only the
            // control update below is skipped then.
            atualizaCamposPartilhaRepasse();
            if (carregandoValores)
                return;

            HabilitarControlesTribICMSPartilha(cmbSitTribPartilhaICMS.Enabled, cmbSitTribPartilhaICMS.SelectedIndex > 0);
        }

        private void cmbSitTribRepasseICMS_SelectedIndexChanged(object sender, EventArgs e) {
            atualizaCamposPartilhaRepasse();
        }

        /// <summary>
        /// Shared Leave handler for quantity, price, gross total, discount and surcharge. Example
        /// with 2 value decimals: quantity 3 and price 10.50 give a gross total of 31.50. Leaving a
        /// 10% discount sets the discount to 3.15. Leaving a 4.00 discount sets the percentage to 4
        /// / 31.50 * 100 = 12.6984.
        /// </summary>
        private void txtValoresItem_Leave(object sender, EventArgs e) {
            if (carregandoValores)
                return;

            int casasValor = CasasValor();
            decimal totalBruto = Math.Round(txtQtde.AsDecimal * txtPrecoVenda.AsDecimal, casasValor);

            // A typed total derives the unit price, and the typed total is kept. Example: total
            // 100 and quantity 3 give a price of 33.33, but the gross total stays 100, not 99.99.
            // A zero quantity leaves the price unchanged.
            if (sender == txtTotalBruto) {
                if (txtQtde.AsDecimal != 0)
                    txtPrecoVenda.AsDecimal = Math.Round(txtTotalBruto.AsDecimal / txtQtde.AsDecimal, CasasPreco());
                totalBruto = txtTotalBruto.AsDecimal;
            } else if (sender == txtPerDesc) {
                txtVlrDesc.AsDecimal = Math.Round(totalBruto * txtPerDesc.AsDecimal / 100, casasValor);
            } else if (sender == txtVlrDesc) {
                // Percentages derived from values are always rounded to 4 places, whatever
                // CasasPercentual returns. A zero gross total gives 0 instead of dividing by zero.
                txtPerDesc.AsDecimal = totalBruto != 0 ? Math.Round(txtVlrDesc.AsDecimal / totalBruto * 100, 4) : 0;
            } else if (sender == txtPerOutras) {
                txtVlrOutras.AsDecimal = Math.Round(totalBruto * txtPerOutras.AsDecimal / 100, casasValor);
            } else if (sender == txtVlrOutras) {
                txtPerOutras.AsDecimal = totalBruto != 0 ? Math.Round(txtVlrOutras.AsDecimal / totalBruto * 100, 4) : 0;
            }

            // When houveAlteracao reports no change, nothing is written to Itm and no taxes are
            // recalculated.
            if (!houveAlteracao())
                return;

            // When the base changes, the percentages are kept and the amounts follow them.
            // Example: quantity changes from 3 to 4 at price 10.50, so gross becomes 42.00 and a
            // 10% discount becomes 4.20.
            if (sender == txtQtde || sender == txtPrecoVenda || sender == txtTotalBruto) {
                txtVlrDesc.AsDecimal = Math.Round(totalBruto * txtPerDesc.AsDecimal / 100, casasValor);
                txtVlrOutras.AsDecimal = Math.Round(totalBruto * txtPerOutras.AsDecimal / 100, casasValor);
            }

            Itm.Prdt.Qtde = txtQtde.AsDecimal;
            Itm.Prdt.VlrVenda = txtPrecoVenda.AsDecimal;
            Itm.Prdt.VlrTotal = totalBruto;
            Itm.Prdt.Desconto.Value = txtVlrDesc.AsDecimal;
            Itm.Prdt.Desconto.Percent = txtPerDesc.AsDecimal;
            Itm.Prdt.Acrescimo.Value = txtVlrOutras.AsDecimal;
            Itm.Prdt.Acrescimo.Percent = txtPerOutras.AsDecimal;

            Itm.Calc.VlrUnitBruto = txtPrecoVenda.AsDecimal;
            Itm.Calc.VlrTotalBruto = totalBruto;
            // Net equals gross minus discount plus surcharge. Example: 31.50 - 3.15 + 0 = 28.35,
            // so the net unit price is 28.35 / 3 = 9.45. A zero quantity gives a unit price of 0.
            Itm.Calc.VlrTotalLiquido = totalBruto - txtVlrDesc.AsDecimal + txtVlrOutras.AsDecimal;
            Itm.Calc.VlrUnitLiquido = txtQtde.AsDecimal != 0 ? Math.Round(Itm.Calc.VlrTotalLiquido / txtQtde.AsDecimal, CasasPreco()) : 0;

            // The change is applied before the taxes are computed, and the snapshot is taken
            // after, so it holds the newly calculated values.
            aplicaAlteracao();
            calculaTributos();
            guardaValoresOriginais();
        }

        private void txtTributos_Leave(object sender, EventArgs e) {
            if (carregandoValores)
                return;

            calculaTributos();
            guardaValoresOriginais();
        }

        private void txtValoresCalculados_Leave(object sender, EventArgs e) {
            if (carregandoValores)
                return;

            // verificaAlteracaoCalculo runs before the recalculation so it can compare the edited
            // value first.
            verificaAlteracaoCalculo();
            calculaTributos();
            guardaValoresOriginais();
        }

        private void txtPerIpiDevolucao_Leave(object sender, EventArgs e) {
            if (carregandoValores)
                return;

            // The value comes from the stored gross total in Itm, not from the text box. Example:
            // 200.00 at 10% gives 20.00.
            txtVlrIpiDevolucao.AsDecimal = Math.Round(Itm.Calc.VlrTotalBruto * txtPerIpiDevolucao.AsDecimal / 100, CasasValor());
            calculaTributos();
            guardaValoresOriginais();
        }

        private void txtCodCFOP_KeyDown(object sender, KeyEventArgs e) {
            // Enter searches the typed code, or opens the lookup dialog when the code is 0. It
            // then moves to the next control, and SuppressKeyPress stops Enter from being
            // processed any further.
            if (e.KeyCode == Keys.Return) {
                PesquisaCFOP(txtCodCFOP.AsInt, true);
                SelectNextControl(txtCodCFOP, true, true, true, true);
                e.SuppressKeyPress = true;
            }
        }

        private void txtCodCFOP_Leave(object sender, EventArgs e) {
            // A search runs only when the code differs from the CFOP stored in Itm, so leaving an
            // unchanged field does not query again. Clearing the box blanks the description but
            // leaves the stored CFOP as it was.
            if (txtCodCFOP.AsInt != 0 && txtCodCFOP.AsInt.ToString() != Itm.Dado.CFOP.Codigo)
                PesquisaCFOP(txtCodCFOP.AsInt, true);
            else if (txtCodCFOP.Text == "")
                txtCFOP.Text = "";
        }

        private void btnCFOP_Click(object sender, EventArgs e) {
            PesquisaCFOP(0, true);
        }

        private void txtCodVend_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                PesquisaVendedor(txtCodVend.AsInt);
                SelectNextControl(txtCodVend, true, true, true, true);
                e.SuppressKeyPress = true;
            }
        }

        private void txtCodVend_Leave(object sender, EventArgs e) {
            // Same pattern as CFOP: a search runs only for a changed non-zero code, and a blank
            // code just clears the name shown.
            if (txtCodVend.AsInt != 0 && txtCodVend.AsInt != Itm.Prdt.CodVendedor)
                PesquisaVendedor(txtCodVend.AsInt);
            else if (txtCodVend.Text == "")
                txtVendedor.Text = "";
        }

        private void btnVend_Click(object sender, EventArgs e) {
            PesquisaVendedor(0);
        }

        private void btnInfoPIS_Click(object sender, EventArgs e) {
            // The dialog gets the current StatusForm, so it opens read-only in Browser mode too.
            // On confirmation the PIS info is replaced and exibeValores refreshes the summary
            // label.
            using (frmNotaFiscalItemPIS frm = new frmNotaFiscalItemPIS(Global.empresa, Itm, Itm.InfoItemPIS, TipoNotaItem())) {
                frm.StatusForm = StatusForm;
                if (frm.Confirmed()) {
                    Itm.InfoItemPIS = frm.InfoPis;
                    exibeValores();
                }
            }
        }

        private void btnInfoCOFINS_Click(object sender, EventArgs e) {
            // Mirrors the PIS button: same status hand-off, and the COFINS info is replaced only
            // when the dialog is confirmed.
            using (frmNotaFiscalItemCOFINS frm = new frmNotaFiscalItemCOFINS(Global.empresa, Itm, Itm.InfoItemCOFINS, TipoNotaItem())) {
                frm.StatusForm = StatusForm;
                if (frm.Confirmed()) {
                    Itm.InfoItemCOFINS = frm.InfoCOFINS;
                    exibeValores();
                }
            }
        }

        private void btnRecuperarPadrao_Click(object sender, EventArgs e) {
            recuperarValoresPadrao();
        }

        private void btnAddAdicao_Click(object sender, EventArgs e) {
            // The number and sequence must be positive and the manufacturer code non-blank. The
            // discount value is optional.
            if (txtNumAdicao.AsInt <= 0 || txtNumSeqAdicao.AsInt <= 0 || txtCodFabricante.Text.Trim() == "") {
                Msg.Information("Informe o número, a sequência e o código do fabricante estrangeiro da adição.");
                txtNumAdicao.Select();
                return;
            }

            // The row stores display strings, with the discount formatted as N2 in the current
            // culture.
            lstAdicoes.Items.Add(new ListViewItem(new string[] {
                txtNumAdicao.AsInt.ToString(),
                txtNumSeqAdicao.AsInt.ToString(),
                txtCodFabricante.Text.Trim(),
                txtVlrDescAdicao.AsDecimal.ToString("N2")
            }));

            // The inputs are cleared and focus returns to the number field, ready for the next
            // addition.
            txtNumAdicao.Text = "";
            txtNumSeqAdicao.Text = "";
            txtCodFabricante.Text = "";
            txtVlrDescAdicao.Text = "";
            txtNumAdicao.Select();
        }

        private void btnRemAdicao_Click(object sender, EventArgs e) {
            // Only the first selected row is removed.
            if (lstAdicoes.SelectedItems.Count > 0)
                lstAdicoes.Items.Remove(lstAdicoes.SelectedItems[0]);
        }

        #endregion

        #region Carregamento

        /// <summary>
        /// The whole load runs under the guard, and the finally block clears it even if an
        /// exception is thrown. After the guard is cleared, aplicaAlteracao and the snapshot run
        /// once on the fully loaded values.
        /// </summary>
        private void CarregaValores() {
            carregandoValores = true;
            try {
                txtCodBarra.Text = Itm.Prdt.CodBarra;
                txtDescricao.Text = Itm.Prdt.Descricao;
                txtUnidade.Text = Itm.Prdt.Unidade;
                txtPesoBruto.AsDecimal = Itm.Prdt.PesoBruto;
                txtPesoLiq.AsDecimal = Itm.Prdt.PesoLiquido;
                txtNrSerie.Text = Itm.Prdt.NrSerie;
                txtReceita.Text = Itm.Prdt.Receita;
                txtObservacaoItem.Text = Itm.Prdt.Obs;
                txtCodBeneficioFiscal.Text = Itm.codBeneficioFiscal;
                // A value of "1" selects index 1; anything else, including null, selects index 0.
                cmbIndMov.SelectedIndex = Itm.Dado.Ind_Mov == "1" ? 1 : 0;

                int codCfop = ConvertValue.ToInt(Itm.Dado.CFOP.Codigo);
                txtCodCFOP.Text = codCfop != 0 ? codCfop.ToString() : "";
                // The description is read from CDCFOP by code; a zero or unparsable code leaves
                // both boxes blank.
                txtCFOP.Text = codCfop != 0 ? Global.db.Dados.SQL("SELECT NATUREZA FROM CDCFOP WHERE CODCFOP = " + codCfop.ToString()).ToString() : "";

                txtCodVend.Text = Itm.Prdt.CodVendedor != 0 ? Itm.Prdt.CodVendedor.ToString() : "";
                txtVendedor.Text = Itm.Dado.Vendedor;

                txtQtde.AsDecimal = Itm.Prdt.Qtde;
                txtPrecoVenda.AsDecimal = Itm.Prdt.VlrVenda;
                txtVlrCusto.AsDecimal = Itm.Prdt.PrecoCusto;
                txtNrPedCompra.Text = Itm.nrPedCompra;
                txtNrItemPed.Text = Itm.nrItemPedCompra.HasValue ? Itm.nrItemPedCompra.Value.ToString() : "";

                int origem = getCodOrigem(Itm.Prdt.Origem);
                // An origin beyond the combo's items leaves nothing selected (-1).
                cmbOrigem.SelectedIndex = origem < cmbOrigem.Items.Count ? origem : -1;
                // The situations are loaded after the origin is set and before
                // cmbTributacao.SelectedValue is assigned, so the stored code can be found among
                // the items.
                CarregarSitTributarias();
                string sitTrib = usaCSOSN ? Itm.Prdt.CSOSN : Itm.Prdt.SitTrib;
                if (!string.IsNullOrEmpty(sitTrib))
                    cmbTributacao.SelectedValue = sitTrib;

                // The stored modality is zero-based and the combo has an extra first entry.
                // Example: stored 2 selects index 3; a negative value selects index 0, and values
                // past the end are clamped to the last item.
                cmbModalidadeBC.SelectedIndex = Itm.Prdt.ModalidadeBC < 0 ? 0 : Math.Min(Itm.Prdt.ModalidadeBC + 1, cmbModalidadeBC.Items.Count - 1);
                cmbModalidadeBCST.SelectedIndex = Itm.Prdt.ModalidadeBCST < 0 ? 0 : Math.Min(Itm.Prdt.ModalidadeBCST + 1, cmbModalidadeBCST.Items.Count - 1);
                cmbDesoneracao.SelectedIndex = getDesoneracao(Itm.Prdt.Tributacao.MOTIVO_DESONERACAO_ICMS);
                // "0" selects the "(Nenhuma)" or "(Nenhum)" entry added first by
                // carregaCombosPartilhaRepasse.
                cmbSitTribPartilhaICMS.SelectedValue = Itm.Prdt.Tributacao.CSTPARTILHA > 0 ? Itm.Prdt.Tributacao.CSTPARTILHA.ToString() : "0";
                cmbSitTribRepasseICMS.SelectedValue = Itm.Prdt.Tributacao.CSTREPASSE > 0 ? Itm.Prdt.Tributacao.CSTREPASSE.ToString() : "0";
                cmbUFDevidoICMS.Text = Itm.Prdt.Tributacao.UF_DEVIDO_ICMS_RETIDO_ST;

                CarregaValoresImportacao();

                // With a situation selected, its handler sets up the controls. Otherwise the item
                // is computed by CalcItem and shown directly.
                if (cmbTributacao.SelectedIndex >= 0) {
                    HabilitarControlesTribSelecionado(true);
                } else {
                    Itm.CalcItem();
                    exibeValores();
                }
                atualizaCamposPartilhaRepasse();
            } finally {
                carregandoValores = false;
            }

            aplicaAlteracao();
            guardaValoresOriginais();
        }

        private void CarregaValoresImportacao() {
            // Copies the import document data from Itm.DetImport.Tab into the import tab's
            // controls.
            var di = Itm.DetImport.Tab;

            txtNumDI.Text = di.NUMDOCIMPORTACAO;
            txtDataDI.AsDateTime = ConvertValue.ToDateTime(di.DATAREGDOCIMPORTACAO);
            txtLocalDesemb.Text = di.LOCALDESEMBARACO;
            cmbUFDesemb.Text = di.UFDESEMBARACO;
            txtDataDesemb.AsDateTime = ConvertValue.ToDateTime(di.DATADESEMBARACO);
            txtCodExportador.Text = di.CODEXPORTADOR;
            // Transport type and intermediation are only loaded when they lie between 1 and the
            // number of combo items.
            if (di.TPVIATRANSP > 0 && di.TPVIATRANSP <= cbxTpViaTransp.Items.Count)
                CarregaCbxViaTransporte(di.TPVIATRANSP);
            if (di.TPINTERMEDIO > 0 && di.TPINTERMEDIO <= cbxTpIntermediacao.Items.Count)
                CarregaCbxIntermediacao(di.TPINTERMEDIO);
            txtCNPJ.Text = di.CNPJ;
            cbxUFTerc.Text = di.UFTERCEIRO;
            txtVlrAFRMM.AsDecimal = di.VAFRMM;
            txtNrFCI.Text = di.NFCI;

            // The tax block may be null, and then the four import-tax fields keep whatever they
            // held.
            if (di.IMPOSTO != null) {
                txtVlrBCII.AsDecimal = di.IMPOSTO.VLRBASECALCULO;
                txtVlrDespAduaneiras.AsDecimal = di.IMPOSTO.VLRDESPADUANEIRAS;
                txtVlrImpOPFinanceiras.AsDecimal = di.IMPOSTO.VLRIMPOPFINANCEIRAS;
                txtVlrImpostoImp.AsDecimal = di.IMPOSTO.VLRIMPOSTOIMPORTACAO;
            }

            // The list is cleared before refilling, so loading twice does not duplicate additions.
            lstAdicoes.Items.Clear();
            if (di.ADICOES != null) {
                foreach (ADICAO adicao in di.ADICOES) {
                    lstAdicoes.Items.Add(new ListViewItem(new string[] {
                        adicao.NUMADICAO.ToString(),
                        adicao.NUMSEQADICAO.ToString(),
                        adicao.CODFABRICESTRANG,
                        adicao.VLRDESCITEMDI.ToString("N2")
                    }));
                }
            }
        }

        /// <summary>
        /// Each list starts with a "0" entry, so index 0 means none. atualizaCamposPartilhaRepasse
        /// and the validators rely on this when they test SelectedIndex &gt; 0.
        /// </summary>
        private void carregaCombosPartilhaRepasse() {
            List<SitTributarias> partilha = new List<SitTributarias>();
            partilha.Add(new SitTributarias("0", "(Nenhuma)"));
            partilha.Add(new SitTributarias("10", "10 - Tributada com cobrança do ICMS por ST"));
            partilha.Add(new SitTributarias("90", "90 - Outros"));
            cmbSitTribPartilhaICMS.DataSource = partilha;
            cmbSitTribPartilhaICMS.ValueMember = "codigo";
            cmbSitTribPartilhaICMS.DisplayMember = "descricao";

            List<SitTributarias> repasse = new List<SitTributarias>();
            repasse.Add(new SitTributarias("0", "(Nenhum)"));
            repasse.Add(new SitTributarias("41", "41 - Não tributada"));
            repasse.Add(new SitTributarias("60", "60 - ICMS cobrado anteriormente por ST"));
            cmbSitTribRepasseICMS.DataSource = repasse;
            cmbSitTribRepasseICMS.ValueMember = "codigo";
            cmbSitTribRepasseICMS.DisplayMember = "descricao";
        }

        /// <summary>
        /// Quantity and weights use the quantity setting, prices use the price setting, and the
        /// shared field lists take the value and percentage settings.
        /// </summary>
        private void setaCasasDecimais() {
            int casasValor = CasasValor();
            int casasPerc = CasasPercentual();

            txtQtde.AmountOfDecimals = CasasQtde();
            txtPesoBruto.AmountOfDecimals = CasasQtde();
            txtPesoLiq.AmountOfDecimals = CasasQtde();
            txtPrecoVenda.AmountOfDecimals = CasasPreco();
            txtVlrCusto.AmountOfDecimals = CasasPreco();

            foreach (kcmTextBox campo in CamposValor())
                campo.AmountOfDecimals = casasValor;
            foreach (kcmTextBox campo in CamposPercentual())
                campo.AmountOfDecimals = casasPerc;
        }

        private void bloqueiaControles() {
            // Only groupBoxPISCOFINS stays enabled among each tab's top-level controls, so the
            // PIS/COFINS dialogs can still be opened for viewing. Confirm is disabled and Cancel
            // becomes "Sair".
            foreach (TabPage pagina in tcEdit.TabPages) {
                foreach (Control ctr in pagina.Controls) {
                    ctr.Enabled = ctr == groupBoxPISCOFINS;
                }
            }
            btnConfirmar.Enabled = false;
            btnCancelar.Text = "Sair";
        }

        #endregion

        #region Valores

        /// <summary>
        /// Each Casas method returns its configured digit count, or 2 when the parameter is zero or
        /// negative.
        /// </summary>
        private int CasasValor() {
            return Global.db.Param.Geral.DigitsValor > 0 ? Global.db.Param.Geral.DigitsValor : 2;
        }

        private int CasasPercentual() {
            return Global.db.Param.Geral.DigitsPercentual > 0 ? Global.db.Param.Geral.DigitsPercentual : 2;
        }

        private int CasasQtde() {
            return Global.db.Param.Geral.DigitsQtde > 0 ? Global.db.Param.Geral.DigitsQtde : 2;
        }

        private int CasasPreco() {
            return Global.db.Param.Geral.DigitsPrecoVenda > 0 ? Global.db.Param.Geral.DigitsPrecoVenda : 2;
        }

        /// <summary>
        /// Shared by setaCasasDecimais and arredondaValores, so a value field added here gets both
        /// its decimal places and its rounding.
        /// </summary>
        private kcmTextBox[] CamposValor() {
            return new kcmTextBox[] {
                txtTotalBruto, txtTotalLiq, txtVlrDesc, txtVlrOutras,
                txtVlrBCICMS, txtVlrICMS, txtVlrBCICMSST, txtVlrICMSST, txtVlrFCPST, txtVlrCreditoICMS,
                txtVlrOperacaoDifIcms, txtVlrDifIcms, txtVlrBCICMSRetAnt, txtVlrICMSRetAnt,
                txtVlrBCICMSUFDestino, txtVlrICMSUFDestino, txtVlrDesoneracao, txtVlrIpi, txtVlrIpiDevolucao,
                txtVlrAFRMM, txtVlrBCII, txtVlrDespAduaneiras, txtVlrImpOPFinanceiras, txtVlrImpostoImp
            };
        }

        private kcmTextBox[] CamposPercentual() {
            return new kcmTextBox[] {
                txtPerDesc, txtPerOutras, txtReducaoBC, txtAliquotaICMS, txtAliqFCP, txtMargemVlrAdicST,
                txtReducaoBCST, txtAliquotaICMSST, txtAliqFCPST, txtAliqCreditoICMS, txtAliqDifIcms,
                txtPercBCOperPropria, txtAliqIpi, txtPerIpiDevolucao
            };
        }

        /// <summary>
        /// Uses AwayFromZero rounding, so 2.345 becomes 2.35. The plain Math.Round calls elsewhere
        /// in the form round half to even, which gives 2.34.
        /// </summary>
        private void arredondaValores() {
            int casasValor = CasasValor();
            int casasPerc = CasasPercentual();

            foreach (kcmTextBox campo in CamposValor())
                campo.AsDecimal = Math.Round(campo.AsDecimal, casasValor, MidpointRounding.AwayFromZero);
            foreach (kcmTextBox campo in CamposPercentual())
                campo.AsDecimal = Math.Round(campo.AsDecimal, casasPerc, MidpointRounding.AwayFromZero);
        }

        private void exibeValores() {
            // The previous flag is saved and restored rather than cleared. This lets the method
            // run inside a loading block without ending the guard early, while still muting the
            // events its assignments raise.
            bool carregando = carregandoValores;
            carregandoValores = true;
            try {
                txtQtde.AsDecimal = Itm.Prdt.Qtde;
                txtPrecoVenda.AsDecimal = Itm.Prdt.VlrVenda;
                txtTotalBruto.AsDecimal = Itm.Calc.VlrTotalBruto;
                txtTotalLiq.AsDecimal = Itm.Calc.VlrTotalLiquido;
                txtVlrDesc.AsDecimal = Itm.Prdt.Desconto.Value;
                txtPerDesc.AsDecimal = Itm.Prdt.Desconto.Percent;
                txtVlrOutras.AsDecimal = Itm.Prdt.Acrescimo.Value;
                txtPerOutras.AsDecimal = Itm.Prdt.Acrescimo.Percent;

                txtVlrBCICMS.AsDecimal = Itm.Calc.BaseICMS;
                txtReducaoBC.AsDecimal = Itm.Prdt.PercReduc;
                txtAliquotaICMS.AsDecimal = Itm.Prdt.ICMS.Percent;
                txtVlrICMS.AsDecimal = Itm.Prdt.ICMS.Value;
                txtAliqFCP.AsDecimal = Itm.Prdt.PercFCP;

                txtMargemVlrAdicST.AsDecimal = Itm.Prdt.PercAliqSubtrib;
                txtReducaoBCST.AsDecimal = Itm.Prdt.PercReducST;
                txtVlrBCICMSST.AsDecimal = Itm.Calc.BaseSubst;
                txtAliquotaICMSST.AsDecimal = Itm.Prdt.PercAliqSubtribNF;
                txtVlrICMSST.AsDecimal = Itm.Calc.SubTrib.Value;
                txtAliqFCPST.AsDecimal = Itm.Prdt.PercFCPST;
                txtVlrFCPST.AsDecimal = Itm.Prdt.ValorFCPST;

                txtAliqCreditoICMS.AsDecimal = Itm.Prdt.Tributacao.ALIQUOTA_CREDITO_ICMS_SN;
                txtVlrCreditoICMS.AsDecimal = Itm.Prdt.Tributacao.VLR_CREDITO_ICMS_SN;
                txtVlrOperacaoDifIcms.AsDecimal = Itm.Prdt.Tributacao.vICMSOp;
                txtAliqDifIcms.AsDecimal = Itm.Prdt.Tributacao.pDif;
                txtVlrDifIcms.AsDecimal = Itm.Prdt.Tributacao.VLRICMSDIF;
                txtVlrBCICMSRetAnt.AsDecimal = Itm.Prdt.Tributacao.VLR_BC_ICMSST_RETIDO_UF_REMETENTE;
                txtVlrICMSRetAnt.AsDecimal = Itm.Prdt.Tributacao.VLR_ICMSST_RETIDO_UF_REMETENTE;
                txtVlrBCICMSUFDestino.AsDecimal = Itm.Prdt.Tributacao.VLR_BC_ICMSST_UF_DESTINO;
                txtVlrICMSUFDestino.AsDecimal = Itm.Prdt.Tributacao.VLR_ICMSST_UF_DESTINO;
                txtPercBCOperPropria.AsDecimal = Itm.Prdt.Tributacao.PERC_BC_OPERACAO_PROPRIA;
                txtVlrDesoneracao.AsDecimal = Itm.Prdt.Tributacao.VLRICMSDESON;

                txtAliqIpi.AsDecimal = Itm.Prdt.IPI.Percent;
                txtVlrIpi.AsDecimal = Itm.Prdt.IPI.Value;
                txtPerIpiDevolucao.AsDecimal = Itm.Prdt.ImpostoDevolucao.IpiDevolucao.Percent;
                txtVlrIpiDevolucao.AsDecimal = Itm.Prdt.ImpostoDevolucao.IpiDevolucao.Value;

                // Summary lines for PIS and COFINS, with base, rate and value formatted as N2.
                lblPIS.Text = "CST: " + Itm.InfoItemPIS.IdCSTPIS.ToString() + "   Base: " + Itm.InfoItemPIS.VlrBasePIS.ToString("N2") +
                              "   Alíquota: " + Itm.InfoItemPIS.PercValorPIS.ToString("N2") + "%   Valor: " + Itm.InfoItemPIS.VlrPIS.ToString("N2");
                lblCOFINS.Text = "CST: " + Itm.InfoItemCOFINS.IdCSTCOFINS.ToString() + "   Base: " + Itm.InfoItemCOFINS.VlrBaseCOFINS.ToString("N2") +
                                 "   Alíquota: " + Itm.InfoItemCOFINS.PercValorCOFINS.ToString("N2") + "%   Valor: " + Itm.InfoItemCOFINS.VlrCOFINS.ToString("N2");
            } finally {
                carregandoValores = carregando;
            }
        }

        private void guardaValoresOriginais() {
            // Once the calculation has been altered by hand, the earlier snapshot is kept so those
            // original values stay available.
            if (Itm.alterou_calculo)
                return;

            vlrOriginalBCIcms = txtVlrBCICMS.AsDecimal;
            vlrOriginalIcms = txtVlrICMS.AsDecimal;
            vlrOriginalBCIcmsST = txtVlrBCICMSST.AsDecimal;
            vlrOriginalIcmsST = txtVlrICMSST.AsDecimal;
            vlrOriginalVlrFCPST = txtVlrFCPST.AsDecimal;
            vlrOriginalPercFCPST = txtAliqFCPST.AsDecimal;
        }

        private decimal CalculaPorcentagemCompra() {
            // Returns 100 when either the IPI return value or its percentage is positive, and 0
            // otherwise.
            return txtVlrIpiDevolucao.AsDecimal > 0 || txtPerIpiDevolucao.AsDecimal > 0 ? 100 : 0;
        }

        /// <summary>
        /// Clears the computed ICMS, ST, FCP ST, credit, deferral and exemption amounts in Itm,
        /// then shows the result.
        /// </summary>
        private void zerarValores(string cstIcms) {
            Itm.Calc.BaseICMS = 0;
            Itm.Prdt.ICMS.Value = 0;
            Itm.Prdt.PercReduc = 0;
            Itm.Calc.BaseSubst = 0;
            Itm.Calc.SubTrib.Value = 0;
            Itm.Prdt.PercReducST = 0;
            Itm.Prdt.ValorFCPST = 0;
            Itm.Calc.VlrFCPST.Value = 0;
            Itm.Prdt.Tributacao.VLR_CREDITO_ICMS_SN = 0;
            Itm.Prdt.Tributacao.VLRICMSDIF = 0;
            Itm.Prdt.Tributacao.VLRICMSDESON = 0;

            // Retained ST values from the sending state survive only for situations "60" and
            // "500".
            if (cstIcms != "60" && cstIcms != "500") {
                Itm.Prdt.Tributacao.VLR_BC_ICMSST_RETIDO_UF_REMETENTE = 0;
                Itm.Prdt.Tributacao.VLR_ICMSST_RETIDO_UF_REMETENTE = 0;
            }

            exibeValores();
        }

        private void atualizaValoresZerar(string sitTrib) {
            // A zerar flag is true when the situation is missing from the matching list. Example
            // "20": zerarICMS false, zerarST true, zerarCredito true, zerarReduc false,
            // zerarReducST true. zerarReducST reuses the ST list.
            List<string> comIcms = new List<string> { "00", "10", "20", "51", "70", "90", "900" };
            List<string> comST = new List<string> { "10", "30", "70", "90", "201", "202", "203", "900" };
            List<string> comCredito = new List<string> { "101", "201", "900" };
            List<string> comReducao = new List<string> { "20", "51", "70", "90", "900" };

            Itm.zerarICMS = !comIcms.Contains(sitTrib);
            Itm.zerarST = !comST.Contains(sitTrib);
            Itm.zerarCredito = !comCredito.Contains(sitTrib);
            Itm.zerarReduc = !comReducao.Contains(sitTrib);
            Itm.zerarReducST = !comST.Contains(sitTrib);
        }

        private void atualizaPropriedadesTributacao() {
            // Copies tax flags from the CDTRIBUTACAO row that matches the selected origin and
            // situation.
            if (carregandoValores || cmbTributacao.SelectedValue == null)
                return;

            string sitTrib = cmbTributacao.SelectedValue.ToString();
            DataSet ds = Global.db.Dados.AsDataset("SELECT CODTRIB, SITTRIB, SIMPLESNACIONAL, ICMSDENTRO, ICMSFORA, REDDENTRO, REDFORA, SUBTRIB, SUBSAIDA FROM CDTRIBUTACAO WHERE ORIGEM = " + cmbOrigem.SelectedIndex.ToString());

            // The Tables.Count check keeps an empty result set from throwing.
            for (int i = 0; ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++) {
                // The first row whose SITTRIB matches and whose SIMPLESNACIONAL equals usaCSOSN
                // wins. With no match, Itm keeps its previous flags.
                if (ConvertValue.ToString("SITTRIB", i, ds) == sitTrib && ConvertValue.ToBool("SIMPLESNACIONAL", i, ds) == usaCSOSN) {
                    Itm.Prdt.CodTrib = ConvertValue.ToInt("CODTRIB", i, ds);
                    Itm.Prdt.Flags.IcmsDentro = ConvertValue.ToBool("ICMSDENTRO", i, ds);
                    Itm.Prdt.Flags.IcmsFora = ConvertValue.ToBool("ICMSFORA", i, ds);
                    Itm.Prdt.Flags.RedDentro = ConvertValue.ToBool("REDDENTRO", i, ds);
                    Itm.Prdt.Flags.RedFora = ConvertValue.ToBool("REDFORA", i, ds);
                    Itm.Prdt.Flags.SubTrib = ConvertValue.ToBool("SUBTRIB", i, ds);
                    Itm.Prdt.Flags.SubSaida = ConvertValue.ToBool("SUBSAIDA", i, ds);
                    break;
                }
            }
        }

        private string TipoNotaItem() {
            string cfop = Itm.Dado.CFOP.Codigo ?? "";
            // Returns "E" when the CFOP starts with 1, 2 or 3 and "S" otherwise, including for an
            // empty or null code. Example: "1202" gives "E" and "5102" gives "S".
            return cfop.Length > 0 && "123".IndexOf(cfop[0]) >= 0 ? "E" : "S";
        }

        #endregion

        #region Pesquisas

        private void PesquisaCFOP(int cod, bool abrePesquisa) {
            try {
                // Code 0 opens the lookup dialog only when abrePesquisa is true. A cancelled
                // dialog leaves the code at 0, and the search returns below.
                if (cod == 0 && abrePesquisa) {
                    Draberix.Forms.AdvancedQuery pesquisa = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "ItemEmissao", "CFOP");
                    pesquisa.AddColumn("Código", "CODCFOP", 90);
                    pesquisa.AddColumn("Descrição", "NATUREZA", 300);
                    pesquisa.Sql = "SELECT CODCFOP, NATUREZA FROM CDCFOP";
                    pesquisa.Table = "CDCFOP";
                    if (pesquisa.Confirmed())
                        cod = pesquisa.ID.ToInt();
                }

                if (cod == 0)
                    return;

                DataSet dados = Global.db.Dados.AsDataset("SELECT * FROM CDCFOP WHERE CODCFOP = " + cod.ToString());
                // For an unknown code the message appears only in interactive use, and both boxes
                // are cleared while the CFOP already in Itm is kept.
                if (dados.Tables.Count == 0 || dados.Tables[0].Rows.Count == 0) {
                    if (abrePesquisa)
                        Msg.Information("Código CFOP não encontrado. Favor verificar!");
                    txtCodCFOP.Text = "";
                    txtCFOP.Text = "";
                    return;
                }

                txtCodCFOP.AsInt = cod;
                txtCFOP.Text = ConvertValue.ToString("NATUREZA", dados);

                // Only a found code updates Itm, together with all the CFOP flags read from the
                // same row.
                Itm.Dado.CFOP.Codigo = cod.ToString();
                Itm.Dado.CFOP.Apurar = ConvertValue.ToBool("APURAR", dados);
                Itm.Dado.CFOP.BaixaEstoque = ConvertValue.ToBool("BAIXAESTOQ", dados);
                Itm.Dado.CFOP.Devolucao = ConvertValue.ToBool("DEVOLUCAO", dados);
                Itm.Dado.CFOP.Servico = ConvertValue.ToBool("SERVICO", dados);
                Itm.Dado.CFOP.SubTrib = ConvertValue.ToBool("SUBSTRIB", dados);
                Itm.Dado.CFOP.VincFin = ConvertValue.ToBool("VINC_FIN", dados);
                Itm.Dado.CFOP.tipoOperacaoPisCofins = ConvertValue.ToString("TIPOOPERACAO", dados);
                Itm.Dado.CFOP.geraCreditoIcms = ConvertValue.ToBool("CREDITOICMS", dados);
            } catch (Exception ex) {
                // Only the exception source is logged; the error is swallowed and the fields keep
                // their state.
                Global.log.Save(" PesquisaCFOP_" + ex.Source);
            }
        }

        private void PesquisaVendedor(int cod) {
            try {
                // Code 0 opens the seller lookup, and cancelling it leaves every field unchanged.
                if (cod == 0) {
                    Draberix.Forms.AdvancedQuery pesquisa = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Vendedores", "AdicionaVendedor");
                    pesquisa.AddColumn("Cód. Vendedor", "CODVENDEDOR", 90);
                    pesquisa.AddColumn("Nome", "NOME", 240);
                    pesquisa.Table = "CDVENDEDORES";
                    pesquisa.Sql = "SELECT V.CODVENDEDOR, C.NOME FROM CDVENDEDORES V INNER JOIN CDCOLABORADORES C ON V.IDCDCOLABORADORES = C.IDCDCOLABORADORES";
                    if (!pesquisa.Confirmed())
                        return;
                    cod = pesquisa.ID.ToInt();
                }

                string nome = Global.RetVendedor(cod);
                // An empty name means the seller was not found. The boxes are cleared, but Itm
                // keeps its previous seller.
                if (nome == "") {
                    Msg.Information("Vendedor não encontrado. Favor verificar!");
                    txtCodVend.Text = "";
                    txtVendedor.Text = "";
                    return;
                }

                txtCodVend.AsInt = cod;
                txtVendedor.Text = nome;
                Itm.Prdt.CodVendedor = cod;
                Itm.Dado.Vendedor = nome;
            } catch (Exception ex) {
                Global.log.Save(" PesquisaVendedor_" + ex.Source);
            }
        }

        #endregion

        #region Controles tributários

        private void SetFontLabelControl(Label titulo, FontStyle estilo, Color cor, bool obrigatorio) {
            // The new font is built from the label's current font with the given style. SetarLabel
            // then applies the required marking.
            titulo.Font = new Font(titulo.Font, estilo);
            titulo.ForeColor = cor;
            SetarLabel(titulo, obrigatorio);
        }

        /// <summary>
        /// In WinForms, a group's Font and ForeColor are inherited by its children. So every child
        /// except labels is reset to the form's font and WindowText, and only the labels show the
        /// grey.
        /// </summary>
        private void SetFontGrpControl(GroupBox grupo, FontStyle estilo, Color cor) {
            grupo.Font = new Font(grupo.Font, estilo);
            grupo.ForeColor = cor;

            foreach (Control ctr in grupo.Controls) {
                if (!(ctr is Label)) {
                    ctr.Font = Font;
                    ctr.ForeColor = SystemColors.WindowText;
                }
            }
        }

        private void DesabilitarControlesTributarios() {
            // The situation and origin combos stay enabled so a new situation can be chosen. Every
            // other tax field is disabled, and its labels and groups are shown grey and not
            // required.
            cmbTributacao.Enabled = true;
            cmbOrigem.Enabled = true;

            Control[] controles = {
                cmbModalidadeBC, txtVlrBCICMS, txtReducaoBC, txtAliquotaICMS, txtVlrICMS,
                cmbModalidadeBCST, txtMargemVlrAdicST, txtReducaoBCST, txtVlrBCICMSST, txtAliquotaICMSST, txtVlrICMSST, txtAliqFCPST, txtVlrFCPST,
                txtAliqCreditoICMS, txtVlrCreditoICMS,
                txtVlrOperacaoDifIcms, txtAliqDifIcms, txtVlrDifIcms,
                txtVlrBCICMSRetAnt, txtVlrICMSRetAnt,
                cmbSitTribPartilhaICMS, txtPercBCOperPropria, cmbUFDevidoICMS,
                cmbSitTribRepasseICMS, txtVlrBCICMSUFDestino, txtVlrICMSUFDestino,
                cmbDesoneracao, txtVlrDesoneracao
            };
            foreach (Control ctr in controles)
                ctr.Enabled = false;

            Label[] titulos = {
                lblModalidadeBC, lblVlrBCICMS, lblReducaoBC, lblAliquotaICMS, lblVlrICMS,
                lblModalidadeBCST, lblMargemVlrAdicST, lblReducaoBCST, lblVlrBCICMSST, lblAliquotaICMSST, lblVlrICMSST, lblAliqFcpSt, lblVlrFcpSt,
                lblAliqCreditoICMS, lblVlrCreditoICMS,
                lblVlrOperacaoDifIcms, lblAliqDifIcms, lblVlrDifIcms,
                lblVlrBCICMSRetAnt, lblVlrICMSRetAnt,
                lblSitTribPartilha, lblSitRep, lblDesoneracao
            };
            foreach (Label titulo in titulos)
                SetFontLabelControl(titulo, FontStyle.Regular, Color.Gray, false);

            GroupBox[] grupos = { grpValores, grpICMSST, grpCreditoICMS, grpDiferimentoICMS, grpICMSRet, grpPartilha, grbRepICMSST, grbDesonICMS };
            foreach (GroupBox grupo in grupos)
                SetFontGrpControl(grupo, FontStyle.Regular, Color.Gray);
        }

        private void atualizaCamposPartilhaRepasse() {
            // Partilha fields are enabled only when the combo is enabled and a real entry (index
            // above 0) is chosen.
            bool partilha = cmbSitTribPartilhaICMS.Enabled && cmbSitTribPartilhaICMS.SelectedIndex > 0;
            txtPercBCOperPropria.Enabled = partilha;
            cmbUFDevidoICMS.Enabled = partilha;

            bool repasse = cmbSitTribRepasseICMS.Enabled && cmbSitTribRepasseICMS.SelectedIndex > 0;
            txtVlrBCICMSUFDestino.Enabled = repasse;
            txtVlrICMSUFDestino.Enabled = repasse;
            // Repasse enables the retained-at-sender fields but never disables them here, so they
            // keep whatever state other code set.
            if (repasse) {
                txtVlrBCICMSRetAnt.Enabled = true;
                txtVlrICMSRetAnt.Enabled = true;
            }

            txtVlrDesoneracao.Enabled = cmbDesoneracao.Enabled && cmbDesoneracao.SelectedIndex > 0;
        }

        #endregion

        #region Validação

        /// <summary>
        /// Public entry for checking a stored item by its index in clsNota.Fat.Itens.
        /// </summary>
        public string GetFaltaPreencherItem(int idxItem) {
            return GetFaltaPreencherCamposTribSelecionado(idxItem);
        }

        private string GetFaltaPreencherCamposTribICMS(int idx) {
            string desc = "";
            try {
                // With idx < 0 the controls are checked, where index 0 means no modality.
                // Otherwise the stored item is checked, where a negative modality means none. Any
                // exception, such as an index out of range, is logged and the text collected so
                // far is returned.
                if (idx < 0 ? cmbModalidadeBC.SelectedIndex <= 0 : clsNota.Fat.Itens[idx].Prdt.ModalidadeBC < 0)
                    desc += "\n- Modalidade de determinação da base de cálculo do ICMS.";
                if (idx < 0 ? txtAliquotaICMS.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.ICMS.Percent <= decimal.Zero)
                    desc += "\n- Alíquota do ICMS.";
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
            return desc;
        }

        private string GetFaltaPreencherCamposTribICMSST(int idx) {
            string desc = "";
            try {
                // Both sources become the same zero-based value by subtracting the combo's extra
                // first entry. Modality 4 also requires a positive added-value margin.
                int modalidadeST = idx < 0 ? cmbModalidadeBCST.SelectedIndex - 1 : clsNota.Fat.Itens[idx].Prdt.ModalidadeBCST;
                if (modalidadeST < 0)
                    desc += "\n- Modalidade de determinação da base de cálculo do ICMS ST.";
                if (idx < 0 ? txtAliquotaICMSST.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.PercAliqSubtribNF <= decimal.Zero)
                    desc += "\n- Alíquota do ICMS ST.";
                if (modalidadeST == 4 && (idx < 0 ? txtMargemVlrAdicST.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.PercAliqSubtrib <= decimal.Zero))
                    desc += "\n- Percentual da margem de valor adicionado do ICMS ST.";
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
            return desc;
        }

        private string GetFaltaPreencherCamposDesoneracaoICMS(int idx) {
            string desc = "";
            try {
                // The motive and the amount must be given together; either one alone is reported
                // as missing the other.
                bool temMotivo = idx < 0 ? cmbDesoneracao.SelectedIndex > 0 : clsNota.Fat.Itens[idx].Prdt.Tributacao.MOTIVO_DESONERACAO_ICMS > 0;
                bool temValor = idx < 0 ? txtVlrDesoneracao.AsDecimal > decimal.Zero : clsNota.Fat.Itens[idx].Prdt.Tributacao.VLRICMSDESON > decimal.Zero;
                if (temMotivo && !temValor)
                    desc += "\n- Valor do ICMS desonerado.";
                if (temValor && !temMotivo)
                    desc += "\n- Motivo da desoneração do ICMS.";
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
            return desc;
        }

        private string GetFaltaPreencherCamposTribICMSCred(int idx) {
            string desc = "";
            try {
                // For the Simples Nacional credit, both the rate and the amount must be positive.
                if (idx < 0 ? txtAliqCreditoICMS.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.Tributacao.ALIQUOTA_CREDITO_ICMS_SN <= decimal.Zero)
                    desc += "\n- Alíquota aplicável de cálculo do crédito (Simples Nacional).";
                if (idx < 0 ? txtVlrCreditoICMS.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.Tributacao.VLR_CREDITO_ICMS_SN <= decimal.Zero)
                    desc += "\n- Valor do crédito do ICMS (Simples Nacional).";
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
            return desc;
        }

        private string GetFaltaPreencherCamposDiferimentoICMS(int idx) {
            string desc = "";
            try {
                // Deferral needs a base modality, checked the same way as for ICMS, and a positive
                // deferral percentage.
                if (idx < 0 ? cmbModalidadeBC.SelectedIndex <= 0 : clsNota.Fat.Itens[idx].Prdt.ModalidadeBC < 0)
                    desc += "\n- Modalidade de determinação da base de cálculo do ICMS.";
                if (idx < 0 ? txtAliqDifIcms.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.Tributacao.pDif <= decimal.Zero)
                    desc += "\n- Percentual do diferimento do ICMS.";
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
            return desc;
        }

        private string GetFaltaPreencherCamposRepasse(int idx) {
            string desc = "";
            try {
                bool temRepasse = idx < 0 ? cmbSitTribRepasseICMS.SelectedIndex > 0 : clsNota.Fat.Itens[idx].Prdt.Tributacao.CSTREPASSE > 0;
                // The two base amounts are required only when a repasse situation other than none
                // is set.
                if (temRepasse) {
                    if (idx < 0 ? txtVlrBCICMSRetAnt.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.Tributacao.VLR_BC_ICMSST_RETIDO_UF_REMETENTE <= decimal.Zero)
                        desc += "\n- Base de cálculo do ICMS ST retido na UF remetente.";
                    if (idx < 0 ? txtVlrBCICMSUFDestino.AsDecimal <= decimal.Zero : clsNota.Fat.Itens[idx].Prdt.Tributacao.VLR_BC_ICMSST_UF_DESTINO <= decimal.Zero)
                        desc += "\n- Base de cálculo do ICMS ST da UF destino.";
                }
            } catch (Exception ex) {
                Global.log.Save(ex);
            }
            return desc;
        }

        #endregion
    }
}
