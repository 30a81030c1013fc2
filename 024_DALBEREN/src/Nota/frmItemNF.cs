/*
 * Edits one item of a nota fiscal by moving values between the form's controls and the shared item
 * object Itm. atualizaValores copies the controls into Itm's product, tax, purchase-order and
 * import data, then calls calculaTributos. calculaTributos either keeps the typed tax values, when
 * Itm.alterou_calculo is set, or lets Itm.CalcItem recompute them, and then exibeValores redraws
 * the form. For adjustment and complementary NF-e, the ConfiguraCampos methods lock fields, zero
 * taxes on new items, recalculate once and then set alterou_calculo, so later passes keep what the
 * user types. Helper methods fill the tax-situation, state and exemption lists that these steps
 * read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DALBEREN.Nota {
    using Models = Draberix.Models;
    using Class = Draberix.Class;
    using Solus = Draberix.Solus;
    using Dialog = Draberix.Dialog;

    public partial class frmItemNF : Models.mdlBaseEdit {

        /// <summary>
        /// Greys the labels and group boxes of the fields that ConfiguraCamposNfeCompl locks. It
        /// greys lblCfop because the CFOP fields are disabled there, but not lblQtde, because
        /// quantity stays editable on a complementary note. It also greys the PIS/COFINS group.
        /// </summary>
        private void DesabilitaLabelsNfeCompl() {

            //INFORMAÇÕES DE PRODUTOS (labels)
            SetFontLabelControl(lblCodBarra, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblDescricao, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblUnidade, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblPesoBrutoUnit, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblPesoLiqUnit, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblCfop, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblVendedor, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblPedCompraNumero, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblPedCompraNrItem, FontStyle.Bold, Color.Gray, false);

            //INFORMAÇÕES DE VALORES (labels)
            SetFontLabelControl(lblDescontoPerc, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblDescontoValor, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblDespAcessPerc, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblDespAcessValor, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblValorCusto, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblValoresTotLiq, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblTotBruto, FontStyle.Bold, Color.Gray, false);

            SetFontLabelControl(lblIndMov, FontStyle.Bold, Color.Gray, false);

            //INFORMAÇÕES DE VALORES (groupboxes)
            SetFontGrpControl(grpInfoValores, FontStyle.Bold, Color.Gray);
            SetFontGrpControl(grpOutrasDespAces, FontStyle.Bold, Color.Gray);
            SetFontGrpControl(grpDesconto, FontStyle.Bold, Color.Gray);

            //INFORMAÇÕES DE COMPRA (group)
            SetFontGrpControl(grpPedCompra, FontStyle.Bold, Color.Gray);

            SetFontLabelControl(lblReceita, FontStyle.Bold, Color.Gray, false);
            SetFontLabelControl(lblNrSerie, FontStyle.Bold, Color.Gray, false);

            // TRIBUTAÇÃO PIS COFINS
            SetFontGrpControl(groupBoxPISCOFINS, FontStyle.Bold, Color.Gray);

        }

        /// <summary>
        /// Returns the selected tax-situation code. When Global.empresa.REGIME_TRIBUTACAO is not 1
        /// and the code is longer than two characters, it drops the first character and keeps the
        /// next two, so "040" becomes "40" and "1234" becomes "23". Regime 1, null, empty and
        /// two-character codes pass through unchanged. This reads the company record, while the
        /// rest of the file checks Global.aRegimeTributario.
        /// </summary>
        private string GetCstIcmsComboTributacao() {

            string cstIcms = Class.ConvertValue.ToString(cmbTributacao.SelectedValue);

                 if (Global.empresa.REGIME_TRIBUTACAO != 1) {
                    if (!String.IsNullOrEmpty(cstIcms) && (cstIcms != null && cstIcms.Length > 2)) {
                        cstIcms = cstIcms.Substring(1, 2);
                    }
                  }

            return cstIcms;

        }


        /// <summary>
        /// Applies the same greying as DesabilitaLabelsNfeCompl, but only for an adjustment NF-e.
        /// Here lblQtde is greyed and lblCfop is not, matching ConfiguraCamposNfeAjuste, which
        /// disables quantity but leaves CFOP editable. The PIS/COFINS group is left as it is.
        /// </summary>
        private void ConfiguraTributacaoNfeAjuste() {

            if (finalidadeNfe == Enums.TipoFinalidadeNFe.NfeAjuste) {

                //INFORMAÇÕES DE PRODUTOS (labels)
                SetFontLabelControl(lblCodBarra, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblDescricao, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblUnidade, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblPesoBrutoUnit, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblPesoLiqUnit, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblQtde, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblVendedor, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblPedCompraNumero, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblPedCompraNrItem, FontStyle.Bold, Color.Gray, false);

                //INFORMAÇÕES DE VALORES (labels)
                SetFontLabelControl(lblDescontoPerc, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblDescontoValor, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblDespAcessPerc, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblDespAcessValor, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblValorCusto, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblValoresTotLiq, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblTotBruto, FontStyle.Bold, Color.Gray, false);

                SetFontLabelControl(lblIndMov, FontStyle.Bold, Color.Gray, false);

                //INFORMAÇÕES DE VALORES (groupboxes)
                SetFontGrpControl(grpInfoValores, FontStyle.Bold, Color.Gray);
                SetFontGrpControl(grpOutrasDespAces, FontStyle.Bold, Color.Gray);
                SetFontGrpControl(grpDesconto, FontStyle.Bold, Color.Gray);

                //INFORMAÇÕES DE COMPRA (group)
                SetFontGrpControl(grpPedCompra, FontStyle.Bold, Color.Gray);

                SetFontLabelControl(lblReceita, FontStyle.Bold, Color.Gray, false);
                SetFontLabelControl(lblNrSerie, FontStyle.Bold, Color.Gray, false);

            }

        }

        /// <summary>
        /// Runs only for a complementary note. Besides greying the labels, it disables the PIS and
        /// COFINS detail buttons, which the adjustment path leaves enabled.
        /// </summary>
        private void ConfiguraTributacaoNfeCompl() {

            if (NfeComplementar) {

                DesabilitaLabelsNfeCompl();

                btnInfoPIS.Enabled = false;
                btnInfoCOFINS.Enabled = false;

            }

        }

        /// <summary>
        /// Locks the fields an adjustment NF-e must not change, including quantity, and forces the
        /// movement indicator to the combo's second entry; atualizaValores later stores that
        /// entry's first character in Ind_Mov. The order matters: taxes are zeroed only for a new
        /// item, then CalcItem and exibeValores run while alterou_calculo is still unset. Only
        /// after that is alterou_calculo set to true, so the next calculaTributos copies the
        /// on-screen values instead of recomputing them.
        /// </summary>
        private void ConfiguraCamposNfeAjuste() {

            if (finalidadeNfe == Enums.TipoFinalidadeNFe.NfeAjuste) {

                txtNrSerie.Enabled = false;
                txtPesoBruto.Enabled = false;
                txtPesoLiq.Enabled = false;
                txtQtde.Enabled = false;
                btnVend.Enabled = false;
                txtTotalBruto.Enabled = false;
                txtNrItemPed.Enabled = false;
                txtNrPedCompra.Enabled = false;
                txtPerDesc.Enabled = false;
                txtVlrDesc.Enabled = false;
                txtPerOutras.Enabled = false;
                txtVlrOutras.Enabled = false;
                txtVendedor.Enabled = false;
                txtCodVend.Enabled = false;
                txtReceita.Enabled = false;
                cmbIndMov.SelectedIndex = 1;
                cmbIndMov.Enabled = false;

                // An existing item keeps its stored tax values; only a new item is reset.
                if (this.StatusForm == Models.enmStatusForm.New) {

                    // The CST is read before zerarValores runs, because zerarValores takes it as
                    // its argument.
                    var cstIcms = GetCstIcmsComboTributacao();

                    Itm.zerarICMS = true;
                    Itm.zerarST = true;
                    Itm.zerarCredito = true;
                    Itm.zerarReduc = true;
                    Itm.zerarReducST = true;

                    this.zerarValores(cstIcms);

                }

                Itm.CalcItem(false);
                exibeValores();

                ConfiguraTributacaoNfeAjuste();

                // Runs after the labels are greyed; with no import document the whole import tab
                // is disabled, otherwise only its groups are.
                ConfiguraDetImportacaoNfeComplAjuste();

                Itm.alterou_calculo = true;

            }

        }

        /// <summary>
        /// Counterpart of ConfiguraCamposNfeAjuste for a complementary note, with the same order:
        /// zero, recalculate, display, then set alterou_calculo. It leaves quantity editable but
        /// also locks the CFOP fields and buttons and the description.
        /// </summary>
        private void ConfiguraCamposNfeCompl() {

            if (NfeComplementar) {

                txtNrSerie.Enabled = false;
                txtPesoBruto.Enabled = false;
                txtPesoLiq.Enabled = false;
                btnVend.Enabled = false;
                txtTotalBruto.Enabled = false;
                txtNrItemPed.Enabled = false;
                txtNrPedCompra.Enabled = false;
                txtPerDesc.Enabled = false;
                txtVlrDesc.Enabled = false;
                txtPerOutras.Enabled = false;
                txtVlrOutras.Enabled = false;
                btnCFOP.Enabled = false;
                txtCodCFOP.Enabled = false;
                btnCadCFOP.Enabled = false;
                txtCFOP.Enabled = false;
                txtVendedor.Enabled = false;
                txtCodVend.Enabled = false;
                txtDescricao.Enabled = false;
                txtReceita.Enabled = false;
                cmbIndMov.SelectedIndex = 1;
                cmbIndMov.Enabled = false;

                if (this.StatusForm == Models.enmStatusForm.New) {

                    var cstIcms = GetCstIcmsComboTributacao();

                    Itm.zerarICMS = true;
                    Itm.zerarST = true;
                    Itm.zerarCredito = true;
                    Itm.zerarReduc = true;
                    Itm.zerarReducST = true;

                    this.zerarValores(cstIcms);

                }

                Itm.CalcItem(false);
                exibeValores();

                ConfiguraTributacaoNfeCompl();

                ConfiguraDetImportacaoNfeComplAjuste();

                Itm.alterou_calculo = true;
            }
        }
        /// <summary>
        /// When the item has no import document number, the whole import tab is disabled. When one
        /// exists, the tab stays enabled while groupBox3 and gpAdicoes are disabled. Both
        /// ConfiguraCampos methods call this after their own locking.
        /// </summary>
        private void ConfiguraDetImportacaoNfeComplAjuste() {

            if (Itm.DetImport.Tab.NUMDOCIMPORTACAO == null) {
                tbImportacao.Enabled = false;
            } else {
                groupBox3.Enabled = false;
                gpAdicoes.Enabled = false;
            }
        }

        /// <summary>
        /// Compares the four snapshot fields with the discount, other-expenses, quantity and price
        /// boxes and returns true if any of them differs. aplicaAlteracao refreshes that snapshot,
        /// so calling it after handling a change makes the next check compare against the new
        /// values.
        /// </summary>
        private bool houveAlteracao() {

            bool alterou = false;

            alterou |= (Vlrdesc != txtVlrDesc.AsDecimal);
            alterou |= (Vlracres != txtVlrOutras.AsDecimal);
            alterou |= (Qtde != txtQtde.AsDecimal);
            alterou |= (PrecoVenda != txtPrecoVenda.AsDecimal);

            return alterou;

        }

        private void aplicaAlteracao() {

            Vlrdesc = txtVlrDesc.AsDecimal;
            Vlracres = txtVlrOutras.AsDecimal;
            Qtde = txtQtde.AsDecimal;
            PrecoVenda = txtPrecoVenda.AsDecimal;

        }

        /// <summary>
        /// Fills cmbTributacao from CDTRIBUTACAO. It takes rows flagged SIMPLESNACIONAL 'S' when
        /// usaCSOSN is true and 'N' otherwise, and only rows whose ORIGEM equals
        /// cmbOrigem.SelectedIndex, so the list depends on the origin selected at call time. Each
        /// entry uses SITTRIB as its value and "code - description" as its text. Any exception is
        /// logged and swallowed, leaving the combo as it was.
        /// </summary>
        private void CarregarSitTributarias() {

            try {

                string interna;

                interna = usaCSOSN ? "S" : "N";

                // For example, with usaCSOSN true and the first origin selected, the filter is
                // SIMPLESNACIONAL = 'S' AND ORIGEM = 0.
                var sql = "SELECT SITTRIB, DESCRICAO, ORIGEM FROM CDTRIBUTACAO WHERE SIMPLESNACIONAL = " + Global.db.dbU.QuotedStr(interna) + " AND ORIGEM = " + cmbOrigem.SelectedIndex + " ORDER BY SITTRIB";
                DataSet result = Global.db.Dados.AsDataset(sql);

                if ((result.Tables.Count > 0) && (result.Tables[0].Rows.Count > 0)) {

                    // A new list is built on every load, so entries from an earlier origin are not
                    // carried over.
                    sitTributarias = new List<SitTributarias>();

                    for (int i = 0; result.Tables[0].Rows.Count > i; i++) {
                        string sitTrib = Class.ConvertValue.ToString("SITTRIB", i, result);
                        int origem = Class.ConvertValue.ToInt("ORIGEM", i, result);
                        sitTributarias.Add(new SitTributarias(sitTrib, sitTrib + " - " + Class.ConvertValue.ToString("DESCRICAO", i, result)));
                    }

                } else {
                    // When there are no rows, the existing list is emptied and the combo ends up
                    // with no choices.
                    sitTributarias.Clear();
                }

                // Setting DataSource to null first forces a rebind. Without it, the cleared-list
                // case, where the list reference has not changed, would not refresh the items.
                cmbTributacao.DataSource = null;

                cmbTributacao.DataSource = sitTributarias;
                cmbTributacao.ValueMember = "codigo";
                cmbTributacao.DisplayMember = "descricao";

                // Leaves nothing selected, so SelectedValue stays null until the user picks a
                // code; atualizaValores treats that null as clearing both CSOSN and SitTrib.
                cmbTributacao.SelectedIndex = -1;

            } catch (Exception ex) {
                Global.log.Save(ex);
            }

        }

        /// <summary>
        /// A regime above 1 shows the plain label, and 1 or lower adds the CSOSN suffix. This
        /// matches atualizaValores, which writes the combo value to CSOSN when the regime is 1.
        /// </summary>
        private void setaLabelTributacao() {

            if (Global.aRegimeTributario > 1) {
                lblTributacao.Text = "* Situação Tributária";
            } else {
                lblTributacao.Text = "* Situação Tributária - CSOSN";
            }

        }

        /// <summary>
        /// Appends the same state array to the three UF combos. AddRange adds without clearing, so
        /// calling this twice lists every state twice. A failure is logged and the combos keep
        /// whatever was already added.
        /// </summary>
        private void CarregarCombosEstados() {

            try {

                var result = Solus.Estados.GetArrayOfEstados(35);

                cmbUFDevidoICMS.Items.AddRange(result);
                cmbUFDesemb.Items.AddRange(result);
                cbxUFTerc.Items.AddRange(result);

            } catch (Exception ex) {
                Global.log.Save("Erro ao carregar estados cadastrados \nSrc: " + ex.Source, ex);
            }

        }

        /// <summary>
        /// Checks the ICMS ST UF only when NF-e generation is on, the type is electronic and the
        /// configured form code equals nrModeloNF. It also needs lstEstados to have entries and the
        /// combo text to be non-empty. An unknown UF prompts the user: answering no returns false,
        /// and answering yes returns true. Exceptions are logged and the method returns true.
        /// </summary>
        private bool ValidarEstadoInformado() {

            bool result = true;

            try {

                if (Global.db.Param.Vendas.GeraNFE &&
                    Global.db.Param.Vendas.TipoNFE == Solus.Param.enmTipoNFe.Eletronica &&
                    Global.db.Param.Vendas.CodFormNfe == nrModeloNF) {

                    StringBuilder sbErros = new StringBuilder();
                    int countError = 0;

                    if (lstEstados.Count > 0) {

                        if (!String.IsNullOrEmpty(cmbUFDevidoICMS.Text)) {
                            // The text is upper-cased before the comparison, so typing "sp"
                            // matches a SIGLA of "SP".
                            if (!lstEstados.Exists(estado => estado.SIGLA == cmbUFDevidoICMS.Text.ToUpper())) {
                                sbErros.Append("* UF para qual é devido o ICMS ST\n");
                                countError++;
                            }
                        }

                        if (countError > 0) {
                            // The header goes in front of the collected lines, and the question is
                            // asked only when at least one check failed.
                            sbErros.Insert(0, "Algumas informações são inválidas!");
                            sbErros.Append("Deseja continuar?");
                            if (!Dialog.Msg.Question(sbErros.ToString())) return false;
                        }
                    }

                }

            } catch (Exception ex) {
                Global.log.Save("Erro ao validar estado informado! \nSrc: " + ex.Source, ex);
            }

            return result;
        }

        /// <summary>
        /// Marks a label as required by appending " *" unless it already ends in '*'. It removes
        /// the mark by dropping the last two characters, which assumes the star was added with its
        /// leading space; "Qtde" becomes "Qtde *" and then "Qtde" again. The label text must not be
        /// empty, since Substring is called with Length - 1.
        /// </summary>
        private void SetarLabel(Label titulo, bool obrigatorio) {
            if (obrigatorio) {
                if (titulo.Text.Substring(titulo.Text.Length - 1, 1) != "*")
                    titulo.Text += " *";
            } else {
                if (titulo.Text.Substring(titulo.Text.Length - 1, 1) == "*")
                    titulo.Text = titulo.Text.Substring(0, titulo.Text.Length - 2);
            }
        }

        /// <summary>
        /// Copies the display text of every cmbDesoneracao item into lstDesoneracao, which
        /// getDesoneracao searches. It must run after the combo is filled and before any lookup.
        /// </summary>
        private void carregaCmbDesoneracao() {

            lstDesoneracao = new List<string>();

            for (int i = 0; i < cmbDesoneracao.Items.Count; i++) {
                lstDesoneracao.Add(cmbDesoneracao.Items[i].ToString());
            }

        }

        /// <summary>
        /// Converts a stored 1-based code to the combo's 0-based index, the inverse of
        /// atualizaValores writing SelectedIndex + 1. A code of 0 gives -1 and clears the
        /// selection, and a code past the item count makes the setter throw.
        /// </summary>
        private void CarregaCbxViaTransporte(int cod) {
            cbxTpViaTransp.SelectedIndex = cod - 1;
        }
        /// <summary>
        /// Uses the same 1-based to 0-based mapping for the intermediation type.
        /// </summary>
        private void CarregaCbxIntermediacao(int cod) {
            cbxTpIntermediacao.SelectedIndex = cod - 1;
        }

        /// <summary>
        /// Finds the combo index for an exemption motive code. The code is turned into two
        /// characters with '0' fill on the left, so 9 becomes "09", and the index of the first item
        /// whose text starts with it is returned. Not found (-1) and index 0 both give 0, the entry
        /// calculaTributos treats as no motive.
        /// </summary>
        private int getDesoneracao(int codigoDesoneracao) {

            var cod = Class.ConvertValue.ToString(codigoDesoneracao.ToString(), 2, '0', HorizontalAlignment.Right);

            var desc = lstDesoneracao.FindIndex((item => item.StartsWith(cod, StringComparison.Ordinal)));

            if (desc <= 0) {
                desc = 0;
            }

            return desc;
        }

        /// <summary>
        /// Copies every editable control into Itm, then calls calculaTributos to read the tax boxes
        /// and settle the totals. PesquisaCFOP runs first with the typed CFOP code.
        /// </summary>
        private void atualizaValores() {

            Itm.Prdt.CodVendedor = txtCodVend.AsInt;
            Itm.Dado.Vendedor = txtVendedor.Text;

            PesquisaCFOP(txtCodCFOP.AsInt, false);

            Itm.codBeneficioFiscal = txtCodBeneficioFiscal.Text;

            // The movement indicator is the first character of the combo text, so the combo must
            // show a non-empty entry.
            Itm.Dado.Ind_Mov = cmbIndMov.Text.Substring(0, 1);

            Itm.Prdt.NrSerie = txtNrSerie.Text;

            Itm.Prdt.Receita = txtReceita.Text;

            Itm.Prdt.PesoBruto = txtPesoBruto.AsDecimal;
            Itm.Prdt.PesoLiquido = txtPesoLiq.AsDecimal;

            Itm.Prdt.Origem = cmbOrigem.SelectedIndex;

            // Line breaks in the observation become spaces, so the note stays on one line.
            Itm.Prdt.Obs = txtObservacaoItem.Text.Replace("\r", " ").Replace("\n", " ");

            //Campos referente a FCP 2.0
            Itm.Prdt.PercFCP = txtAliqFCP.AsDecimal;
            Itm.Prdt.PercFCPST = txtAliqFCPST.AsDecimal;
            // ValorFCP just below is derived rather than typed: an ICMS base of 1000.00 at 2%
            // gives 20.00.
            Itm.Prdt.ValorFCPST = txtVlrFCPST.AsDecimal;
            //Valor = (BaseCalculoICMS * percFCP/100)
            Itm.Prdt.ValorFCP = (txtVlrBCICMS.AsDecimal * (txtAliqFCP.AsDecimal / 100));

            //Partilha de ICMS
            string cstPartilha = cmbSitTribPartilhaICMS.SelectedValue != null && cmbSitTribPartilhaICMS.SelectedValue.ToString() != "0" ? cmbSitTribPartilhaICMS.SelectedValue.ToString() : null;
            // The partilha CST is stored as an integer, or as -1 when nothing or "0" is selected;
            // the repasse CST below follows the same rule.
            Itm.Prdt.Tributacao.CSTPARTILHA = cstPartilha != null ? Class.ConvertValue.ToInt((object)cstPartilha) : -1;

            // With regime 1 the code goes to CSOSN, otherwise to SitTrib. Only the field for the
            // current regime is written, while no selection clears both.
            if (cmbTributacao.SelectedValue != null) {
                if (Global.aRegimeTributario == 1) {
                    Itm.Prdt.CSOSN = cmbTributacao.SelectedValue.ToString();
                } else {
                    Itm.Prdt.SitTrib = cmbTributacao.SelectedValue.ToString();
                }
            } else {
                Itm.Prdt.CSOSN = null;
                Itm.Prdt.SitTrib = null;
            }

            //Diferido
            if (cmbTributacao.SelectedValue != null) {
                // Deferral values are kept only when the code ends in "51". Any other code zeroes
                // the boxes, which calculaTributos then copies to the item.
                if (cmbTributacao.SelectedValue.ToString().EndsWith("51")) {
                    Itm.Prdt.Tributacao.pDif = txtAliqDifIcms.AsDecimal;
                    Itm.Prdt.Tributacao.VLRICMSDIF = txtVlrDifIcms.AsDecimal;
                    Itm.Prdt.Tributacao.vICMSOp = txtVlrOperacaoDifIcms.AsDecimal;
                } else {
                    txtAliqDifIcms.AsDecimal = 0;
                    txtVlrDifIcms.AsDecimal = 0;
                    txtVlrOperacaoDifIcms.AsDecimal = 0;
                }
            }

            //Repasse de ICMS
            string cstRepasse = cmbSitTribRepasseICMS.SelectedValue != null && cmbSitTribRepasseICMS.SelectedValue.ToString() != "0" ? cmbSitTribRepasseICMS.SelectedValue.ToString() : null;
            Itm.Prdt.Tributacao.CSTREPASSE = cstRepasse != null ? Class.ConvertValue.ToInt((object)cstRepasse) : -1;

            //Desoneração
            if (cmbDesoneracao.SelectedIndex != 0)
                Itm.Prdt.Tributacao.VLRICMSDESON = txtVlrDesoneracao.AsDecimal;
            else
                Itm.Prdt.Tributacao.VLRICMSDESON = 0;

            // An empty order number or item number is stored as null rather than as an empty
            // string or zero.
            Itm.nrPedCompra = String.IsNullOrEmpty(txtNrPedCompra.Text) ? null : txtNrPedCompra.Text;
            if (String.IsNullOrEmpty(txtNrItemPed.Text))
                Itm.nrItemPedCompra = null;
            else
                Itm.nrItemPedCompra = txtNrItemPed.AsInt;

            // Import data is written only when a DI number is typed. With that box empty, whatever
            // DetImport already holds is left untouched.
            if (!String.IsNullOrEmpty(txtNumDI.Text)) {

                Itm.DetImport.Tab.CODEXPORTADOR = txtCodExportador.Text;
                Itm.DetImport.Tab.DATADESEMBARACO = txtDataDesemb.Text;
                Itm.DetImport.Tab.DATAREGDOCIMPORTACAO = txtDataDI.Text;
                Itm.DetImport.Tab.LOCALDESEMBARACO = txtLocalDesemb.Text;
                Itm.DetImport.Tab.NUMDOCIMPORTACAO = txtNumDI.Text;
                // Index + 1 restores the 1-based code that CarregaCbxViaTransporte reads, and no
                // selection is stored as -1.
                Itm.DetImport.Tab.TPVIATRANSP = (cbxTpViaTransp.SelectedIndex != -1) ? cbxTpViaTransp.SelectedIndex + 1 : -1;
                Itm.DetImport.Tab.TPINTERMEDIO = (cbxTpIntermediacao.SelectedIndex != -1) ? cbxTpIntermediacao.SelectedIndex + 1 : -1;
                Itm.DetImport.Tab.CNPJ = txtCNPJ.Text;
                Itm.DetImport.Tab.VAFRMM = txtVlrAFRMM.AsDecimal;
                Itm.DetImport.Tab.UFTERCEIRO = cbxUFTerc.Text;
                Itm.DetImport.Tab.NFCI = txtNrFCI.Text;

                // An empty clearance UF keeps the previous value instead of erasing it.
                if (!String.IsNullOrEmpty(cmbUFDesemb.Text)) {
                    Itm.DetImport.Tab.UFDESEMBARACO = cmbUFDesemb.Text;
                }

                // A new IMPOSTO object replaces the old one on every call, so its four values are
                // always taken from the boxes.
                Itm.DetImport.Tab.IMPOSTO = new IMPOSTO();
                Itm.DetImport.Tab.IMPOSTO.VLRBASECALCULO = txtVlrBCII.AsDecimal;
                Itm.DetImport.Tab.IMPOSTO.VLRDESPADUANEIRAS = txtVlrDespAduaneiras.AsDecimal;
                Itm.DetImport.Tab.IMPOSTO.VLRIMPOPFINANCEIRAS = txtVlrImpOPFinanceiras.AsDecimal;
                Itm.DetImport.Tab.IMPOSTO.VLRIMPOSTOIMPORTACAO = txtVlrImpostoImp.AsDecimal;

                //Adição
                if (lstAdicoes.Items.Count > 0) {
                    Itm.DetImport.Tab.ADICOES.Clear();
                    for (int i = 0; i < lstAdicoes.Items.Count; i++) {
                        var adi = new ADICAO();

                        adi.NUMADICAO = Class.ConvertValue.ToInt(lstAdicoes.Items[i].SubItems[0].Text);
                        adi.NUMSEQADICAO = Class.ConvertValue.ToInt(lstAdicoes.Items[i].SubItems[1].Text);
                        adi.CODFABRICESTRANG = (lstAdicoes.Items[i].SubItems[2].Text);
                        adi.VLRDESCITEMDI = Class.ConvertValue.ToDecimal(lstAdicoes.Items[i].SubItems[3].Text);

                        Itm.DetImport.Tab.ADICOES.Add(adi);
                    }
                }
            }



            // calculaTributos reads the remaining tax boxes, settles the totals and redraws the
            // form.
            calculaTributos();

        }

        /// <summary>
        /// Rounds the boxes with arredondaValores before reading them, then copies ICMS, deferral,
        /// exemption, ST, IPI and return data into Itm. A modality is the first character of its
        /// combo text: "3 - ..." gives 3, and a placeholder starting with "(" gives -1. If
        /// alterou_calculo is set, the typed bases and taxes go into Itm.Calc as they stand;
        /// otherwise Itm.CalcItem recomputes everything.
        /// </summary>
        private void calculaTributos() {
            arredondaValores();

            //ICMS
            Itm.Prdt.ModalidadeBC = cmbModalidadeBC.Text.Substring(0, 1) == "(" ? -1 : Class.ConvertValue.ToInt(cmbModalidadeBC.Text.Substring(0, 1));
            Itm.Prdt.PercReduc = txtReducaoBC.AsDecimal;
            Itm.Prdt.ICMS.Percent = txtAliquotaICMS.AsDecimal;
            Itm.Prdt.ICMS.Value = txtVlrICMS.AsDecimal;

            //Diferido
            Itm.Prdt.Tributacao.pDif = txtAliqDifIcms.AsDecimal;
            Itm.Prdt.Tributacao.VLRICMSDIF = txtVlrDifIcms.AsDecimal;
            Itm.Prdt.Tributacao.vICMSOp = txtVlrOperacaoDifIcms.AsDecimal;

            //Desoneração
            if (cmbDesoneracao.SelectedIndex > 0)
                Itm.Prdt.Tributacao.MOTIVO_DESONERACAO_ICMS = Class.ConvertValue.ToInt(cmbDesoneracao.Text.Substring(0, 2));
            else
                Itm.Prdt.Tributacao.MOTIVO_DESONERACAO_ICMS = -1;

            // The ST, Simples credit and partilha fields are copied only while the ST group is
            // enabled. When it is disabled, Itm keeps whatever it already held.
            if (grpICMSST.Enabled) {

                //ICMSST
                Itm.Prdt.ModalidadeBCST = cmbModalidadeBCST.Text.Substring(0, 1) == "(" ? -1 : Class.ConvertValue.ToInt(cmbModalidadeBCST.Text.Substring(0, 1));
                Itm.Prdt.PercAliqSubtrib = txtMargemVlrAdicST.AsDecimal;
                Itm.Prdt.PercReducST = txtReducaoBCST.AsDecimal;
                Itm.Prdt.PercAliqSubtribNF = txtAliquotaICMSST.AsDecimal;
                Itm.Prdt.Tributacao.VLR_ICMSST_RETIDO_UF_REMETENTE = txtVlrICMSRetAnt.AsDecimal;
                Itm.Prdt.Tributacao.VLR_BC_ICMSST_UF_DESTINO = txtVlrBCICMSUFDestino.AsDecimal;
                Itm.Prdt.Tributacao.VLR_ICMSST_UF_DESTINO = txtVlrICMSUFDestino.AsDecimal;
                Itm.Prdt.Tributacao.ALIQUOTA_CREDITO_ICMS_SN = txtAliqCreditoICMS.AsDecimal;
                Itm.Prdt.Tributacao.VLR_CREDITO_ICMS_SN = txtVlrCreditoICMS.AsDecimal;
                Itm.Prdt.Tributacao.VLR_BC_ICMSST_RETIDO_UF_REMETENTE = txtVlrBCICMSRetAnt.AsDecimal;

                //Partilha
                if (cmbSitTribPartilhaICMS.SelectedIndex > 0) {
                    // The partilha percent and UF are kept only when a partilha CST is chosen
                    // (index above 0); otherwise they are reset to 0 and null.
                    Itm.Prdt.Tributacao.PERC_BC_OPERACAO_PROPRIA = txtPercBCOperPropria.AsDecimal;
                    Itm.Prdt.Tributacao.UF_DEVIDO_ICMS_RETIDO_ST = cmbUFDevidoICMS.Text;
                } else {
                    Itm.Prdt.Tributacao.PERC_BC_OPERACAO_PROPRIA = 0;
                    Itm.Prdt.Tributacao.UF_DEVIDO_ICMS_RETIDO_ST = null;
                }
            }

            //IPI
            if (grpIPI.Enabled) {
                // IPI is copied only while its group is enabled, the same as ST.
                Itm.Prdt.IPI.Percent = txtAliqIpi.AsDecimal;
                Itm.Prdt.IPI.Value = txtVlrIpi.AsDecimal;
            }

            //Dados Devolução
            Itm.Prdt.ImpostoDevolucao.IpiDevolucao.Percent = txtPerIpiDevolucao.AsDecimal;
            Itm.Prdt.ImpostoDevolucao.IpiDevolucao.Value = txtVlrIpiDevolucao.AsDecimal;

            Itm.Prdt.ImpostoDevolucao.PercentualProdutoDevolucao = CalculaPorcentagemCompra();

            // Set by the ConfiguraCampos methods. Here the screen values become the item's
            // calculation as typed, ISS is forced to zero and the four totals are only rounded or
            // truncated.
            if (Itm.alterou_calculo) {

                Itm.Calc.PesoBrutUnit = Itm.Prdt.PesoBruto;
                Itm.Calc.PesoLiquidoUnit = Itm.Prdt.PesoLiquido;

                Itm.Calc.BaseICMS = txtVlrBCICMS.AsDecimal;
                Itm.Calc.BaseSubst = txtVlrBCICMSST.AsDecimal;

                Itm.Calc.ISS.Percent = 0;
                Itm.Calc.ISS.Value = 0;

                Itm.Prdt.ICMS.Percent = txtAliquotaICMS.AsDecimal;

                Itm.Prdt.IPI.Percent = txtAliqIpi.AsDecimal;
                Itm.Prdt.IPI.Value = txtVlrIpi.AsDecimal;

                Itm.Calc.SubTrib.Percent = txtAliquotaICMSST.AsDecimal;
                Itm.Calc.SubTrib.Value = txtVlrICMSST.AsDecimal;

                Itm.Calc.VlrICMS_INFO.Percent = txtAliquotaICMS.AsDecimal;
                Itm.Calc.VlrICMS_INFO.Value = txtVlrICMS.AsDecimal;

                Itm.Calc.VlrIPI_INFO.Percent = txtAliqIpi.AsDecimal;
                Itm.Calc.VlrIPI_INFO.Value = txtVlrIpi.AsDecimal;

                Itm.Calc.VlrISS_INFO.Percent = 0;
                Itm.Calc.VlrISS_INFO.Value = 0;

                Itm.Calc.VlrSubst_INFO.Percent = txtAliquotaICMSST.AsDecimal;
                Itm.Calc.VlrSubst_INFO.Value = txtVlrICMSST.AsDecimal;

                Itm.Calc.VlrFCPST.Value = txtVlrFCPST.AsDecimal;
                Itm.Calc.VlrFCP.Value = Itm.Prdt.ValorFCP;

                //21-04-2021 Descobri que a função ToDecimal o terceiro parametro que recebe é a quantidade de casas decimais
                Class.enmCalcType TypeCalc = (Global.db.Param.Vendas.Truncar_Vlr_Prod ? Class.enmCalcType.Truncate : Class.enmCalcType.Round);
                // With DigitsValor 2, 10.456 becomes 10.46 when rounding and 10.45 when
                // Truncar_Vlr_Prod asks for truncation.
                Itm.Calc.VlrTotalBruto = Class.ConvertValue.ToDecimal(Itm.Calc.VlrTotalBruto, TypeCalc, Global.db.Param.Geral.DigitsValor);
                Itm.Calc.VlrUnitBruto = Class.ConvertValue.ToDecimal(Itm.Calc.VlrUnitBruto, TypeCalc, Global.db.Param.Geral.DigitsValor);
                Itm.Calc.VlrTotalLiquido = Class.ConvertValue.ToDecimal(Itm.Calc.VlrTotalLiquido, TypeCalc, Global.db.Param.Geral.DigitsValor);
                Itm.Calc.VlrUnitLiquido = Class.ConvertValue.ToDecimal(Itm.Calc.VlrUnitLiquido, TypeCalc, Global.db.Param.Geral.DigitsValor);

            } else {

                // In the normal path, CalcItem recomputes everything from the data copied above.
                Itm.CalcItem();

                // These values are read from the boxes before exibeValores runs at the end, so
                // they hold what was shown before this recalculation.
                vlrOriginalBCIcms = txtVlrBCICMS.AsDecimal;
                vlrOriginalIcms = txtVlrICMS.AsDecimal;
                vlrOriginalBCIcmsST = txtVlrBCICMSST.AsDecimal;
                vlrOriginalIcmsST = txtVlrICMSST.AsDecimal;
                vlrOriginalVlrFCPST = txtVlrFCPST.AsDecimal;
                vlrOriginalPercFCPST = txtAliqFCPST.AsDecimal;

            }

            exibeValores();
        }

        /// <summary>
        /// Normalises an origin code: any negative value becomes -1 and 0 or above is returned
        /// unchanged, so -3 gives -1 and 2 gives 2.
        /// </summary>
        private Int32 getCodOrigem(Int32 codOrigem) {
            return codOrigem < 0 ? -1 : codOrigem;
        }

    }
}
