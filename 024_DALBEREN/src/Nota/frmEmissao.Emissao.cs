/*
 * Saves, validates, edits and displays a fiscal note (NFFAT) and its items from the state held in
 * clsNota.Fat and the form controls. EmitirNota drives the save: it checks the required fields,
 * takes a note number, copies the header and items into the nota business object, saves it, then
 * writes the child rows, stock movements, order write-offs and financial links in that order. The
 * item helpers keep clsNota.Fat.Itens, the lstItens grid, the totals boxes and
 * ItensDescAcresIndividual in step by list index. The lookup helpers fill control groups from the
 * database, and CarregaValoresAlteracao reverses preencheCapaNota when an existing note is opened.
 * Fields such as itensRemovidos and the IBPT tax totals carry state between these steps.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Sql_Assistant;

#endregion

namespace DALBEREN.Nota
{
    public partial class frmEmissao : mdlBaseEdit
    {
        #region [ ------------------VARIAVEIS DA EMISSÃO--- ]
        /// <summary>
        /// Marks the tax summary line built by calculaImpostosIbpt. AtualizaFatItens drops every
        /// observation line that starts with this text before it appends a fresh one, so the prefix
        /// and the format string must stay identical or the line would be repeated.
        /// </summary>
        private const string PrefixoIbpt = "Val. aprox. tributos (Lei 12.741/2012):";
        /// <summary>
        /// Code of the carrier last loaded by PesquisaTransportadora. Re-entering the same code is
        /// then skipped unless SempreVerificar is set. CarregaValoresAlteracao seeds it from the
        /// saved note.
        /// </summary>
        private int codTranspPesquisada = 0;
        /// <summary>
        /// Code of the exit location last loaded by PesquisaLoja. It is used the same way as
        /// codTranspPesquisada.
        /// </summary>
        private int codLojaPesquisada = 0;
        /// <summary>
        /// Code of the observation last appended by PesquisaObs. It is reset to 0 when the code is
        /// not found.
        /// </summary>
        private int codObsPesquisada = 0;
        /// <summary>
        /// Note total captured by calculaVlrOriginalNota. On an update EmitirNota compares it with
        /// txtTotNota to warn that the existing financial entries were not recalculated.
        /// </summary>
        private decimal vlrOriginalNota = 0;
        /// <summary>
        /// Federal, state and municipal tax totals and their percentage of the note.
        /// calculaImpostosIbpt recomputes them from scratch, and preencheCapaNota then copies them
        /// into the header.
        /// </summary>
        private decimal vlrImpostosFed = 0;
        private decimal vlrImpostosEst = 0;
        private decimal vlrImpostosMun = 0;
        private decimal percImpostos = 0;
        /// <summary>
        /// Municipality lists for the delivery and exit UF combos, replaced by
        /// CarregarComboMunicipios. codigoIbgeMunicipio searches them to turn the chosen city name
        /// into its CODIBGE.
        /// </summary>
        private DataSet dsMunicipiosEntrega = new DataSet();
        private DataSet dsMunicipiosSaida = new DataSet();
        /// <summary>
        /// Items that had already been saved (tipoItem ALTERACAO) and were then removed in the
        /// grid. MovimentaEstoque reverses their previous quantity and then empties the list.
        /// </summary>
        private List<clsNota._ItemNota> itensRemovidos = new List<clsNota._ItemNota>();
        private Draberix.Controls.AccessControl.kcmAccess_Server kcmAccess_Server1;
        #endregion [ FIM VARIAVEIS DA EMISSÃO ]

        #region [ ------------------EMISSÃO DA NOTA-------- ]
        /// <summary>
        /// Runs the whole save. Each setaProgresso call times the step before it. Any exception is
        /// logged and re-enables the confirm button, so the user can retry.
        /// </summary>
        private void EmitirNota()
        {
            // inicio, str and total are passed by ref through every setaProgresso call and through
            // the validators, so that one log holds the per-step timings.
            DateTime inicio = DateTime.Now;
            DateTime total = new DateTime();
            StringBuilder str = new StringBuilder();

            btnConfirmar.Enabled = false;
            pbProgresso.Value = 0;

            try
            {
                // A complementary NF-e uses its own, shorter validation. FaltaPreencher gets the
                // timing refs because it reports its own progress steps.
                bool faltaPreencher = NfeComplementar ? FaltaPreencherNFeCompl() : FaltaPreencher(ref inicio, ref str, ref total);
                if (faltaPreencher || !ValidarEstadosMunicipiosInformados())
                {
                    // An empty message resets the progress bar. The step is still timed but
                    // nothing is written to the log.
                    setaProgresso("", ref inicio, ref str, ref total, false);
                    btnConfirmar.Enabled = true;
                    return;
                }

                // The server date is read before any step that uses dtServidor, such as the stock
                // history text built in MovimentaEstoque.
                dtServidor = Global.db.Dados.DateTimeServer();
                // Fills Codigos with the order numbers behind this note. BaixarPedido and the
                // boleto helpers read that list later.
                carregaCodigosPedidos();

                setaProgresso("Determinando o número da nota...", ref inicio, ref str, ref total, false);
                int nrNota = getNrNota();
                // Zero means no number could be assigned. The note is not saved, and the user can
                // confirm again.
                if (nrNota == 0)
                {
                    btnConfirmar.Enabled = true;
                    return;
                }
                txtNrNota.AsInt = nrNota;

                setaProgresso("Gravando a nota fiscal...", ref inicio, ref str, ref total, false);
                // Captured before the save, because StatusForm is switched to Update further down.
                // Later branches still need to know whether this run created the note.
                bool inclusao = StatusForm == enmStatusForm.Insert;
                // The header must be filled before the items. preencheCapaNota calls
                // simulaPaginas, which writes Dado.Pagina on each item, and preencheItensNota then
                // copies that page number into NRPAGINA.
                preencheCapaNota(nrNota);
                preencheItensNota();

                // Only the header and item rows are written here. Every child table below needs
                // the keys produced by this save.
                if (!nota.Save(inclusao ? enmCrud.Insert : enmCrud.Update))
                {
                    Global.ErroSql();
                    btnConfirmar.Enabled = true;
                    return;
                }

                // The new IDNFFAT becomes the form's central id. The later steps pass ID.ToInt()
                // as the note key.
                ID.CentralObject = nota.Tab.IDNFFAT;
                if (inclusao)
                {
                    AtualizarFormulario(nrNota, txtNrMod.AsInt);
                }

                // The import and export detail rows are keyed by each saved item's IDNFFATITEM.
                // These calls therefore only work after nota.Save and while nota.Itens is in the
                // same order as clsNota.Fat.Itens.
                gravaDetImportacao();
                gravaDetExportacao();

                setaProgresso("Gravando as formas de pagamento...", ref inicio, ref str, ref total, false);
                gravarNotaFormaPgto(ID.ToInt(), nrNota);

                setaProgresso("Gravando os documentos referenciados...", ref inicio, ref str, ref total, false);
                gravaDocTransp(ID.ToInt());
                gravaDocReferenciado(ID.ToInt());
                gravaNFeReferenciado(ID.ToInt());

                setaProgresso("Movimentando o estoque...", ref inicio, ref str, ref total, false);
                // Stock is moved by the quantity difference from the last save, so a second
                // confirm only moves what changed.
                MovimentaEstoque(nrNota);

                // Orders are written off only when the note is first created. A later re-save of
                // the same note does not repeat the write-off.
                if (inclusao)
                {
                    setaProgresso("Baixando os pedidos...", ref inicio, ref str, ref total, false);
                    BaixarPedido();
                }

                // Set before the financial step. If VinculaFinanceiro fails and the user confirms
                // again, the note is saved as an update, the orders are not written off twice, and
                // stock moves only by the remaining differences.
                StatusForm = enmStatusForm.Update;

                setaProgresso("Gerando o financeiro...", ref inicio, ref str, ref total, false);
                // Financial entries are created only when none exist yet for this note. Existing
                // ones are never regenerated here.
                if (!existeFinanceiroNota())
                {
                    // On failure the timing log is written and the method returns without
                    // ToConfirm, so the form stays open.
                    if (!VinculaFinanceiro())
                    {
                        setaProgresso("", ref inicio, ref str, ref total, true);
                        return;
                    }

                    if (permiteApagarFinanceiro)
                    {
                        ApagarTitulos();
                    }
                }
                else if (!inclusao && vlrOriginalNota != txtTotNota.AsDecimal)
                {
                    Msg.Information("O valor total da nota foi alterado de " + vlrOriginalNota.ToString("N2") + " para " + txtTotNota.AsDecimal.ToString("N2") +
                                    ".\nOs lançamentos financeiros já gerados para esta nota não foram alterados. Verifique o financeiro.");
                }

                MudaObsNota();

                setaProgresso("Nota fiscal gravada.", ref inicio, ref str, ref total, true);
                // Called only after every step succeeded. It lets the base edit form finish the
                // confirmation.
                base.ToConfirm();
            }
            catch (Exception ex)
            {
                Global.log.Save("Erro ao gravar a nota fiscal.", ex);
                Msg.Error("Ocorreu um erro ao gravar a nota fiscal.\nUm log de erro foi gerado!");
                btnConfirmar.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the header fields from the controls and from clsNota.Fat into nota.Tab. It also
        /// recomputes the IBPT totals and the page count, and it sets each item's page number as a
        /// side effect.
        /// </summary>
        private void preencheCapaNota(int nrNota)
        {
            NFFAT tab = nota.Tab;

            tab.CODNOTA = nrNota;
            tab.CODFORM = txtNrMod.AsInt;
            tab.MODELOFORM = txtModelo.Text;
            tab.SERIE = txtSerie.Text;
            tab.SUBSERIE = txtSubSerie.Text;
            tab.NFIMPORTADA = clsNota.Fat.nfImportada;
            tab.TIPOES = TipoNota;
            tab.TIPONF = txtCodTipoNota.AsInt;
            tab.DESCRTIPONF = txtTipoNota.Text;
            tab.CODFINALIDADENFE = (int)FinalidadeNfe;
            // A value of 0 stands for no complemented note. idNotaCompl uses -1 for that case, so
            // any value that is not positive is stored as 0.
            tab.IDNFFATCOMPLEMENTADA = idNotaCompl > 0 ? idNotaCompl : 0;

            tab.DTEMISSAO = txtEmissao.AsDateTime;
            // A blank departure date is flagged separately, so the persisted header can tell a
            // blank date from DTSAIDA's default value.
            tab.PreencheDtSaida = txtDtSaida.Text.Trim() != "";
            tab.DTSAIDA = txtDtSaida.AsDateTime;
            tab.HRSAIDA = horaSaida();

            tab.CODCLI = txtCodCli.AsInt;
            tab.NOMECLI = txtCli.Text;
            tab.CLI_CNPJ = dadosCliente.CNPJ;
            tab.CLI_IE = dadosCliente.IE;
            tab.CLI_CPF = dadosCliente.CPF;
            tab.CLI_RG = dadosCliente.RG;
            tab.CODBACENPAISCLI = dadosCliente.codBacen;
            tab.PAISCLI = dadosCliente.pais;
            tab.INDIE = IndIE;
            tab.DOCESTRANGEIRO = DocEstrangeiro;
            tab.INDFINAL = ckConsFinal.Checked ? 1 : 0;
            // Combo index 4 is stored as 9, and indexes 0 to 3 are stored as they are.
            // CarregaValoresAlteracao maps 9 back to 4.
            tab.INDPRES = cbxIndPres.SelectedIndex == 4 ? 9 : cbxIndPres.SelectedIndex;
            tab.INDINTERMED = cmbIndIntermed.SelectedIndex;
            // An intermediary code is saved only when the intermediary combo is on index 1. Any
            // other choice stores 0.
            tab.CODINTERMEDIADOR = cmbIndIntermed.SelectedIndex == 1 ? txtCodIntermed.AsInt : 0;
            // The combo is zero-based and the stored value starts at 1. Index 0 saves 1, index 2
            // saves 3, and no selection (-1) saves 0.
            tab.IDDEST = chkIdDest.SelectedIndex + 1;

            // When payment forms exist, the header keeps only the first one's form and condition.
            // With none, CODFORMA and CODCOND keep their previous values.
            if (Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento?.Count > 0)
            {
                tab.CODFORMA = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[0].CodForma;
                tab.CODCOND = Draberix.Solus.Financeiro.ML.Lancamento.FormaPagamento[0].ObjCondicao.CodCondPagto;
            }

            tab.OBSNOTA = txtObs.Text;
            tab.INFOADIC = txtInfAdic.Text;
            tab.INFOADICFISCO = txtInfAdicFisco.Text;

            tab.ENDENTRG = txtEnderecoEntrega.Text;
            tab.NRCASAENTRG = txtNrEntrega.Text;
            tab.COMPLENTRG = txtComplemento.Text;
            tab.BAIRROENTRG = txtBairro.Text;
            tab.CIDADEENTRG = cmbMunicipioEntrg.Text;
            tab.UFENTRG = cmbUFEntrg.Text;
            // valorMascara stores an empty string when the masked box holds no letters or digits,
            // instead of the bare mask literals.
            tab.CEPENTRG = valorMascara(txtCEP);
            tab.TELENTRG = valorMascara(txtTelefone);
            tab.CNPJENTRG = valorMascara(txtCNPJEntrega);
            tab.CPFENTRG = valorMascara(txtCpfEntrega);
            tab.IEENTRG = txtIEEntrega.Text;
            // The delivery city name is looked up in the list loaded for the delivery UF. A name
            // that is not in the list leaves COD_MUN_ENTRG null.
            tab.COD_MUN_ENTRG = codigoIbgeMunicipio(dsMunicipiosEntrega, cmbMunicipioEntrg.Text);
            // The load type is the first character of the combo text read as a number. The item
            // starting with "3 " gives 3, and no selection gives 0.
            tab.IND_CARGA = cmbTipoTransporte.SelectedIndex >= 0 ? ConvertValue.ToInt(cmbTipoTransporte.Text.Substring(0, 1)) : 0;

            tab.CODTRANS = txtCodTransp.AsInt;
            tab.RAZAOTRANS = txtRazaoTransp.Text;
            tab.FANTASIATRANS = txtFantasiaTransp.Text;
            tab.ENDTRANS = txtEndTransp.Text;
            tab.NRCASATRANS = txtNrTransp.Text;
            tab.BAIRROTRANS = txtBairroTransp.Text;
            tab.CIDADETRANS = txtCidadeTransp.Text;
            tab.UFTRANS = txtUFTransp.Text;
            tab.CEPTRANS = txtCEPTransp.Text;
            tab.TELTRANS = txtFoneTransp.Text;
            tab.CNPJTRANS = txtCNPJTransp.Text;
            tab.IETRANS = txtIETransp.Text;
            tab.CPFTRANS = txtCPFTransp.Text;
            tab.RGTRANS = txtRGTransp.Text;

            // Freight responsibility is stored as the combo index plus one, written as text. Index
            // 0 gives "1".
            tab.CONTAFRETE = (cmbContaFrete.SelectedIndex + 1).ToString();
            tab.TOTVLRFRETE = txtVlrFrete.AsDecimal;
            tab.TOTVLRSEGURO = txtVlrSegur.AsDecimal;
            tab.PESOBRUTOFRETE = txtPesoBruto.AsDecimal;
            tab.PESOLIQFRETE = txtPesoLiq.AsDecimal;
            tab.QTDEFRETE = txtQtdeCarga.AsDecimal;
            tab.ESPECIEFRETE = txtEspecie.Text;
            tab.MARCAFRETE = txtMarca.Text;
            tab.NRFRETE = txtNumero.Text;
            tab.AUTOSOMAPESOBRUTO = chkPesoBruto.Checked;
            tab.AUTOSOMAPESOLIQ = chkPesoLiquido.Checked;
            tab.AUTOSOMAQTDE = chkQuantidade.Checked;

            // Vehicle plate, UF and RNTC are saved only when both the vehicle/trailer box and the
            // vehicle box are ticked. Otherwise they are written as null.
            bool comVeiculo = chkVeiculo_Reboque.Checked && chkVeiculo.Checked;
            tab.PLACATRANS = comVeiculo ? txtPlacaVeiculo.Text : null;
            tab.UFPLACATRANS = comVeiculo ? cmbUFPlacaVeiculo.Text : null;
            tab.RNTCTRANS = comVeiculo ? txtRNTCVeiculo.Text : null;
            tab.VAGAO = chkVagao.Checked ? txtVagao.Text : null;
            tab.BALSA = chkBalsa.Checked ? txtBalsa.Text : null;
            // The trailer list is rebuilt from scratch on every save, so unticked or blank slots
            // disappear from the stored set.
            tab.REBOQUES = new bsREBOQUES(Global.db.Dados, Global.db.SqlAst);
            if (chkVeiculo_Reboque.Checked)
            {
                adicionaReboque(tab, chkReboque1, txtPlacaReboque1, cmbUFReboque1, txtRNTCReboque1);
                adicionaReboque(tab, chkReboque2, txtPlacaReboque2, cmbUFReboque2, txtRNTCReboque2);
                adicionaReboque(tab, chkReboque3, txtPlacaReboque3, cmbUFReboque3, txtRNTCReboque3);
                adicionaReboque(tab, chkReboque4, txtPlacaReboque4, cmbUFReboque4, txtRNTCReboque4);
                adicionaReboque(tab, chkReboque5, txtPlacaReboque5, cmbUFReboque5, txtRNTCReboque5);
            }

            tab.CODLOJASAIDA = txtCodLocal.AsInt;
            tab.ENDSAIDA = txtEndLocal.Text;
            tab.NRCASASAIDA = txtNrSaida.Text;
            tab.BAIRROSAIDA = txtBairroLocal.Text;
            tab.CIDADESAIDA = cmbMunicipioSaidaMerc.Text;
            tab.UFSAIDA = cmbUFSaidaMerc.Text;
            tab.CEPSAIDA = valorMascara(txtCEPLocal);
            tab.TELSAIDA = valorMascara(txtFoneLocal);
            tab.CNPJSAIDA = valorMascara(txtCNPJLocal);
            tab.IESAIDA = txtIELocal.Text;
            tab.COD_MUN_COL = codigoIbgeMunicipio(dsMunicipiosSaida, cmbMunicipioSaidaMerc.Text);

            tab.EMPENHO = txtNotaEmp.Text;
            tab.PEDIDO = txtPedido.Text;
            tab.CONTRATO = txtContrato.Text;
            tab.UFSAIDAEXPORTACAO = txtUfSaidaExportacao.Text;
            tab.LOCALEXPORTACAO = txtEmbarqueTransposicao.Text;
            tab.LOCALDESPACHO = txtLocalDespacho.Text;

            // Stores the discount/surcharge mode as its enum name passed through
            // ConvertValue.ToString with length 3.
            tab.TIPODESCACRES = ConvertValue.ToString(tipoDesc_Acresc.ToString(), 3);
            tab.PERCDESCGERAL = txtPercDesc.AsDecimal;
            tab.VLRDESCGERAL = txtVlrDesc.AsDecimal;
            tab.PERCACRESGERAL = txtPercAcres.AsDecimal;
            tab.VLRACRESGERAL = txtVlrAcres.AsDecimal;
            tab.TOTVLROUTRASDESP = txtVlrAcres.AsDecimal;
            // The discount and surcharge totals are the sums over the items, not the general
            // discount boxes. An item-level discount is therefore included.
            tab.TOTVLRDESC = clsNota.Fat.Itens.Sum(i => i.Prdt.Desconto.Value);
            tab.TOTVLRACRES = clsNota.Fat.Itens.Sum(i => i.Prdt.Acrescimo.Value);
            // The ISS rate is taken from the first item with a positive ISS rate. It is 0 when no
            // item has one.
            tab.ALIQISS = clsNota.Fat.Itens.Where(i => i.Calc.ISS.Percent > 0).Select(i => i.Calc.ISS.Percent).FirstOrDefault();

            tab.TOTBASEICMS = txtBaseICMS.AsDecimal;
            tab.TOTVLRICMS = txtVlrICMS.AsDecimal;
            tab.TOTBASEICMSSUBST = txtSubsTrib.AsDecimal;
            tab.TOTVLRICMSSUBST = txtVlrSub.AsDecimal;
            tab.TOTBASEIPI = txtBaseIPI.AsDecimal;
            tab.TOTVLRIPI = txtVlrIPI.AsDecimal;
            tab.TOTBASEISS = txtBaseISS.AsDecimal;
            tab.TOTVLRISS = txtVlrISS.AsDecimal;
            tab.TOTVLRSERVICOS = txtTotISS.AsDecimal;
            tab.TOTVLRMERCADORIAS = txtTotMerc.AsDecimal;
            tab.TOTVLRICMSDESON = txtTotIcmsDeson.AsDecimal;
            tab.TOTVLRII = txtImpImportacao.AsDecimal;
            tab.VLRTOTALFCP = clsNota.Fat.Itens.Sum(i => i.Prdt.ValorFCP);
            tab.VLRTOTALFCPST = clsNota.Fat.Itens.Sum(i => i.Prdt.ValorFCPST);
            tab.TOTVLRNOTA = txtTotNota.AsDecimal;

            List<string> msgIbpt;
            // Recomputes vlrImpostosFed, vlrImpostosEst, vlrImpostosMun and percImpostos from the
            // current items. The message list is not used here.
            calculaImpostosIbpt(out msgIbpt);
            tab.VLRTOTIMPOSTOSFED = vlrImpostosFed;
            tab.VLRTOTIMPOSTOSEST = vlrImpostosEst;
            tab.VLRTOTIMPOSTOSMUN = vlrImpostosMun;
            tab.VLRTOTIMPOSTOS = vlrImpostosFed + vlrImpostosEst + vlrImpostosMun;
            tab.PERCIBPT = percImpostos;

            // The header CFOP is the first entry in lstCFOP, or 0 when the list is empty.
            tab.CODCFOP = lstCFOP.Items.Count > 0 ? ConvertValue.ToInt(lstCFOP.Items[0].ToString()) : 0;
            // The note is marked for apportionment when at least one item's CFOP has Apurar set.
            tab.APURAR = clsNota.Fat.Itens.Exists(i => i.Dado.CFOP.Apurar);
            // simulaPaginas also stamps each item's Dado.Pagina, which preencheItensNota then
            // saves.
            tab.NRPAGINAS = getNrPaginas(simulaPaginas());
            tab.GEROUNFE = getGerouNFe(ID.ToInt());
            tab.CODSTATUSNFE = getCodStatusNFe(ID.ToInt());

            // The status is set to "AB" only for a new note. An update keeps whatever STATUS the
            // loaded note had.
            if (StatusForm == enmStatusForm.Insert)
            {
                tab.STATUS = "AB";
            }
        }

        /// <summary>
        /// Adds one trailer to the header only when its slot is ticked and the plate is not blank.
        /// The entries are appended in order, so gaps collapse: filling slots 1 and 3 stores two
        /// trailers, and carregaReboque later shows them in slots 1 and 2.
        /// </summary>
        private void adicionaReboque(NFFAT tab, CheckBox chk, talsatorTextBox placa, talsatorCombobox uf, talsatorTextBox rntc)
        {
            if (chk.Checked && placa.Text.Trim() != "")
            {
                REBOQUE reboque = new REBOQUE();
                reboque.PLACA = placa.Text;
                reboque.UF = uf.Text;
                reboque.RNTC = rntc.Text;
                tab.REBOQUES.Tab.Add(reboque);
            }
        }

        /// <summary>
        /// Rebuilds nota.Itens as one new bsNFFATITEM per entry in clsNota.Fat.Itens, in the same
        /// order. gravaDetImportacao and gravaDetExportacao rely on that index-for-index match.
        /// </summary>
        private void preencheItensNota()
        {
            nota.Itens.Clear();

            for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
            {
                clsNota._ItemNota item = clsNota.Fat.Itens[i];
                bsNFFATITEM bsItem = new bsNFFATITEM(Global.db.Dados, Global.db.SqlAst, false);
                NFFATITEM tab = bsItem.Tab;

                // IDTELA comes from getIdTela for the item's position. IDREF and IDITEM link the
                // row back to the record it was imported from.
                tab.IDTELA = getIdTela(i);
                tab.IDREF = item.Dado.Origem.Codigo;
                tab.IDITEM = item.Dado.idItemPedido;
                // Every item row is written with status "AB", whatever the status of the note
                // header.
                tab.STATUS = "AB";
                tab.NRPAGINA = item.Dado.Pagina;
                tab.CODBARRA = item.Prdt.CodBarra;
                tab.DESCRICAO = item.Prdt.Descricao;
                tab.UNIDADE = item.Prdt.Unidade;
                tab.CODCFOP = item.Dado.CFOP.Codigo;
                tab.CODVEND = item.Prdt.CodVendedor;
                tab.NOMEVENDEDOR = item.Dado.Vendedor;
                tab.IND_MOV = item.Dado.Ind_Mov;
                tab.SETA_TRIB_DIFERIMENTO = item.Dado.setaTribDiferimento;

                tab.QTDE = item.Prdt.Qtde;
                tab.PRECOVEND = item.Prdt.VlrVenda;
                tab.VLRLIQUNIT = item.Calc.VlrUnitLiquido;
                tab.VLRTOTAL = item.Calc.VlrTotalBruto;
                tab.PERCDESCUNIT = item.Prdt.Desconto.Percent;
                tab.VLRDESCUNIT = item.Prdt.Desconto.Value;
                tab.PERCACRESUNIT = item.Prdt.Acrescimo.Percent;
                tab.VLRACRESUNIT = item.Prdt.Acrescimo.Value;

                tab.CODTRIB = item.Prdt.CodTrib;
                tab.SITTRIB = item.Prdt.SitTrib;
                tab.CSOSN = item.Prdt.CSOSN;
                tab.ORIGEM = item.Prdt.Origem;
                tab.CODCLASSIPI = item.Prdt.CodClasIPI;
                tab.ISS = item.Prdt.Flags.Servico;
                tab.REDDENTRO = item.Prdt.Flags.RedDentro;
                tab.REDFORA = item.Prdt.Flags.RedFora;
                tab.SUBSAIDA = item.Prdt.Flags.SubSaida;

                // A negative modality means none was chosen, so it is stored as null.
                // sugereModBCItens looks for these negative values when it offers a default.
                tab.MODALIDADEBC = item.Prdt.ModalidadeBC < 0 ? (int?)null : item.Prdt.ModalidadeBC;
                tab.MODALIDADEBCST = item.Prdt.ModalidadeBCST < 0 ? (int?)null : item.Prdt.ModalidadeBCST;
                tab.BASEICMS = item.Calc.BaseICMS;
                tab.ALIQICMS = item.Prdt.ICMS.Percent;
                tab.VLRICMS = item.Prdt.ICMS.Value;
                tab.PERCREDUC = item.Prdt.PercReduc;
                tab.PERCREDUCST = item.Prdt.PercReducST;
                tab.PERCVLRADICST = item.Prdt.PercAliqSubtrib;
                tab.BASESUBST = item.Calc.BaseSubst;
                tab.ALIQSUBST = item.Calc.SubTrib.Percent;
                tab.VLRSUBST = item.Calc.SubTrib.Value;
                tab.BASEIPI = item.Calc.BaseIPI;
                tab.ALIQIPI = item.Prdt.IPI.Percent;
                tab.VLRIPI = item.Prdt.IPI.Value;
                tab.BASEISS = item.Calc.BaseISS;
                tab.ALIQISS = item.Calc.ISS.Percent;
                tab.VLRISS = item.Calc.ISS.Value;

                tab.VLRICMSDESON = item.Prdt.Tributacao.VLRICMSDESON;
                tab.MOTIVO_DESONERACAO_ICMS = item.Prdt.Tributacao.MOTIVO_DESONERACAO_ICMS;
                tab.PERCDIF = item.Prdt.Tributacao.pDif;
                tab.VLRICMSDIF = item.Prdt.Tributacao.VLRICMSDIF;
                tab.VLRICMSOP = item.Prdt.Tributacao.vICMSOp;
                // The same rule applies to the two shared CST codes: negative values are saved as
                // null.
                tab.CSTPARTILHA = item.Prdt.Tributacao.CSTPARTILHA < 0 ? (int?)null : item.Prdt.Tributacao.CSTPARTILHA;
                tab.CSTREPASSE = item.Prdt.Tributacao.CSTREPASSE < 0 ? (int?)null : item.Prdt.Tributacao.CSTREPASSE;
                tab.PERC_BC_OPERACAO_PROPRIA = item.Prdt.Tributacao.PERC_BC_OPERACAO_PROPRIA;
                tab.UF_DEVIDO_ICMS_RETIDO_ST = item.Prdt.Tributacao.UF_DEVIDO_ICMS_RETIDO_ST;
                tab.ALIQUOTA_CREDITO_ICMS_SN = item.Prdt.Tributacao.ALIQUOTA_CREDITO_ICMS_SN;
                tab.VLR_CREDITO_ICMS_SN = item.Prdt.Tributacao.VLR_CREDITO_ICMS_SN;
                tab.VLR_BC_ICMSST_RETIDO_UF_REMETENTE = item.Prdt.Tributacao.VLR_BC_ICMSST_RETIDO_UF_REMETENTE;
                tab.VLR_ICMSST_RETIDO_UF_REMETENTE = item.Prdt.Tributacao.VLR_ICMSST_RETIDO_UF_REMETENTE;
                tab.VLR_BC_ICMSST_UF_DESTINO = item.Prdt.Tributacao.VLR_BC_ICMSST_UF_DESTINO;
                tab.VLR_ICMSST_UF_DESTINO = item.Prdt.Tributacao.VLR_ICMSST_UF_DESTINO;
                tab.ALIQ_FCP = item.Prdt.PercFCP;
                tab.VLRFCP = item.Prdt.ValorFCP;
                tab.ALIQ_FCPST = item.Prdt.PercFCPST;
                tab.VLRFCPST = item.Prdt.ValorFCPST;
                tab.ALI_IPI_DEVOLUCAO = item.Prdt.ImpostoDevolucao.IpiDevolucao.Percent;
                tab.VLR_IPI_DEVOLUCAO = item.Prdt.ImpostoDevolucao.IpiDevolucao.Value;
                tab.PERC_PRODUTO_DEVOLUCAO = item.Prdt.ImpostoDevolucao.PercentualProdutoDevolucao;

                tab.IdCSTPIS = item.InfoItemPIS.IdCSTPIS;
                tab.BASEPIS = item.InfoItemPIS.VlrBasePIS;
                tab.PERCPIS = item.InfoItemPIS.PercValorPIS;
                tab.VlrPIS = item.InfoItemPIS.VlrPIS;
                tab.COD_NAT_BC_CRED_PIS = item.InfoItemPIS.IdBaseCalcCredPIS;
                tab.COD_TIPO_CREDITO_PIS = item.InfoItemPIS.IdTipoCredPIS;
                tab.NAT_RECEITA_PIS = item.InfoItemPIS.IdNaturezaReceitaPIS;
                tab.IdCSTCOFINS = item.InfoItemCOFINS.IdCSTCOFINS;
                tab.BASECOFINS = item.InfoItemCOFINS.VlrBaseCOFINS;
                tab.PERCCOFINS = item.InfoItemCOFINS.PercValorCOFINS;
                tab.VlrCOFINS = item.InfoItemCOFINS.VlrCOFINS;
                tab.COD_NAT_BC_CRED_COFINS = item.InfoItemCOFINS.IdBaseCalcCredCOFINS;
                tab.COD_TIPO_CREDITO_COFINS = item.InfoItemCOFINS.IdTipoCredCOFINS;
                tab.NAT_RECEITA_COFINS = item.InfoItemCOFINS.IdNaturezaReceitaCOFINS;

                tab.CODBENEF = item.codBeneficioFiscal;
                tab.NUMPEDCOMPRA = item.nrPedCompra;
                // A missing purchase-order item number is saved as 0.
                tab.NUMITEMPEDCOMPRA = item.nrItemPedCompra ?? 0;
                tab.NRSERIE = item.Prdt.NrSerie;
                tab.RECEITA = item.Prdt.Receita;
                tab.OBSNFFATITEM = item.Prdt.Obs;
                // The user who changed the calculation is recorded only when the item is flagged
                // alterou_calculo. Otherwise the field is null.
                tab.CODUSUARIO_ALTER_CALC = item.alterou_calculo ? item.codUser_alter_calc : null;

                nota.Itens.Add(bsItem);
            }
        }

        /// <summary>
        /// Numbers the items into pages of clsNota.Fat.NrMaxItensPagina items and returns one entry
        /// per item carrying its page. A limit of 0 or less is treated as 1 item per page.
        /// </summary>
        private List<simulaReport> simulaPaginas()
        {
            List<simulaReport> paginas = new List<simulaReport>();
            int itensPagina = clsNota.Fat.NrMaxItensPagina > 0 ? clsNota.Fat.NrMaxItensPagina : 1;

            for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
            {
                // With 20 items per page, positions 0 to 19 get page 1 and position 20 gets page
                // 2.
                int pagina = (i / itensPagina) + 1;
                clsNota.Fat.Itens[i].Dado.Pagina = pagina;

                simulaReport linha = new simulaReport();
                linha.Pagina = pagina;
                paginas.Add(linha);
            }

            return paginas;
        }

        /// <summary>
        /// Inserts one NFFATITEMIMPORTACAO row per item that has an import document number,
        /// followed by its addition rows. It must run after nota.Save so that each paired
        /// nota.Itens[i] has its IDNFFATITEM.
        /// </summary>
        private void gravaDetImportacao()
        {
            for (int i = 0; i < clsNota.Fat.Itens.Count && i < nota.Itens.Count; i++)
            {
                var di = clsNota.Fat.Itens[i].DetImport.Tab;
                if (string.IsNullOrEmpty(di.NUMDOCIMPORTACAO))
                {
                    // Items without an import document number are not imported goods, so they get
                    // no row.
                    continue;
                }

                SqlAssistant sqlImp = new SqlAssistant(Global.db.Dados, "NFFATITEMIMPORTACAO");
                sqlImp.AddField("IDNFFATITEM", nota.Itens[i].Tab.IDNFFATITEM);
                sqlImp.AddField("NUMDOCIMPORTACAO", di.NUMDOCIMPORTACAO);
                sqlImp.AddField("DATAREGDOCIMPORTACAO", enmTypeDateField.Date, ConvertValue.ToDateTime(di.DATAREGDOCIMPORTACAO));
                sqlImp.AddField("LOCALDESEMBARACO", di.LOCALDESEMBARACO);
                sqlImp.AddField("UFDESEMBARACO", di.UFDESEMBARACO);
                sqlImp.AddField("DATADESEMBARACO", enmTypeDateField.Date, ConvertValue.ToDateTime(di.DATADESEMBARACO));
                sqlImp.AddField("CODEXPORTADOR", di.CODEXPORTADOR);
                // Transport and intermediation types of 0 or less are stored as null. Positive
                // ones are stored as their text.
                sqlImp.AddField("TPVIATRANSP", di.TPVIATRANSP > 0 ? di.TPVIATRANSP.ToString() : null);
                sqlImp.AddField("TPINTERMEDIO", di.TPINTERMEDIO > 0 ? di.TPINTERMEDIO.ToString() : null);
                sqlImp.AddField("CNPJ", di.CNPJ);
                sqlImp.AddField("UFTERCEIRO", di.UFTERCEIRO);
                sqlImp.AddField("VAFRMM", di.VAFRMM);
                sqlImp.AddField("NFCI", di.NFCI);
                // The tax values are added only when the item has an IMPOSTO block. Otherwise the
                // columns are left out of the insert.
                if (di.IMPOSTO != null)
                {
                    sqlImp.AddField("VLRBASECALCULO", di.IMPOSTO.VLRBASECALCULO);
                    sqlImp.AddField("VLRDESPADUANEIRAS", di.IMPOSTO.VLRDESPADUANEIRAS);
                    sqlImp.AddField("VLRIMPOPFINANCEIRAS", di.IMPOSTO.VLRIMPOPFINANCEIRAS);
                    sqlImp.AddField("VLRIMPOSTOIMPORTACAO", di.IMPOSTO.VLRIMPOSTOIMPORTACAO);
                }

                int idImportacao;
                if (!sqlImp.Insert(out idImportacao, "IDNFFATITEMIMPORTACAO"))
                {
                    Msg.Information("Erro ao gravar a declaração de importação do item " + (i + 1).ToString() + ". Cheque a pasta de Logs.");
                    // A failed header insert is reported by item number, and that item's additions
                    // are skipped because they would have no parent id. The loop carries on with
                    // the next item.
                    continue;
                }

                foreach (ADICAO adicao in di.ADICOES)
                {
                    SqlAssistant sqlAdi = new SqlAssistant(Global.db.Dados, "NFFATITEMADICAO");
                    sqlAdi.AddField("IDNFFATITEMIMPORTACAO", idImportacao);
                    sqlAdi.AddField("NUMADICAO", adicao.NUMADICAO);
                    sqlAdi.AddField("NUMSEQADICAO", adicao.NUMSEQADICAO);
                    sqlAdi.AddField("CODFABRICESTRANG", adicao.CODFABRICESTRANG);
                    sqlAdi.AddField("VLRDESCITEMDI", adicao.VLRDESCITEMDI);
                    sqlAdi.Insert();
                }
            }
        }

        /// <summary>
        /// Inserts one NFFATITEMEXPORTACAO row for each export detail of each item, keyed by the
        /// item's saved IDNFFATITEM. Like the import details, it relies on nota.Itens matching
        /// clsNota.Fat.Itens by index.
        /// </summary>
        private void gravaDetExportacao()
        {
            for (int i = 0; i < clsNota.Fat.Itens.Count && i < nota.Itens.Count; i++)
            {
                foreach (clsNota.DETALHES_EXPORTACAO exportacao in clsNota.Fat.Itens[i].DetExport.Tab)
                {
                    SqlAssistant sqlExp = new SqlAssistant(Global.db.Dados, "NFFATITEMEXPORTACAO");
                    sqlExp.AddField("IDNFFATITEM", nota.Itens[i].Tab.IDNFFATITEM);
                    sqlExp.AddField("NDRAW", exportacao.NDRAW);
                    sqlExp.AddField("NRE", exportacao.NRE);
                    sqlExp.AddField("CHAVENFE", exportacao.CHAVENFE);
                    sqlExp.AddField("QTDEEXPORT", exportacao.QTDEEXPORT);
                    sqlExp.Insert();
                }
            }
        }

        /// <summary>
        /// Moves stock by each item's change since the last save, then records the current
        /// quantities as the new baseline. This is why confirming the same note twice does not
        /// double the movement.
        /// </summary>
        private void MovimentaEstoque(int nrNota)
        {
            ListEstoque.Clear();

            foreach (clsNota._ItemNota item in clsNota.Fat.Itens)
            {
                // Only items already saved (ALTERACAO) subtract their previous quantity. A new
                // item with Qtde 5 moves 5, while a saved item changed from 5 to 3 moves -2.
                decimal qtdeAnterior = item.tipoItem == enmTipoItem.ALTERACAO ? item.qtdeAnterior : 0;
                registraEstoque(item, item.Prdt.Qtde - qtdeAnterior);
            }

            // Removed saved items reverse their whole previous quantity. One that had 4 moves -4.
            foreach (clsNota._ItemNota item in itensRemovidos)
            {
                registraEstoque(item, -item.qtdeAnterior);
            }

            string historico = "Emissão Nota: " + nrNota.ToString() + " - Cliente: " + txtCodCli.AsInt.ToString() +
                               " - Data: " + dtServidor.ToString("dd/MM/yyyy");

            foreach (_ProdQtde mov in ListEstoque)
            {
                if (!mov.MovEstoque || mov.Qtde == 0)
                {
                    continue;
                }

                // The sign means opposite things on entry and exit notes. On an entry note ("E") a
                // positive change adds stock. On an exit note a negative change adds stock back,
                // so an exit item reduced from 5 to 3 gives an entry of 2.
                bool entrada = TipoNota == "E" ? mov.Qtde > 0 : mov.Qtde < 0;
                try
                {
                    ae.Movimentar(mov.CodBarra, Math.Abs(mov.Qtde), historico, entrada);
                }
                catch (Exception ex)
                {
                    // A failed product is logged and the loop continues, so one bad product does
                    // not stop the rest of the stock movement or the save.
                    Global.log.Save("Ocorreu um erro ao movimentar o estoque do produto " + mov.CodBarra + ".", ex);
                }
            }

            // Every item now counts as saved with its current quantity. The next run therefore
            // only moves later differences.
            foreach (clsNota._ItemNota item in clsNota.Fat.Itens)
            {
                item.qtdeAnterior = item.Prdt.Qtde;
                item.tipoItem = enmTipoItem.ALTERACAO;
            }
            itensRemovidos.Clear();
            ListEstoque.Clear();
        }

        /// <summary>
        /// Queues one stock movement in ListEstoque. Zero changes are dropped, and MovEstoque
        /// copies the CFOP's BaixaEstoque flag so that MovimentaEstoque can skip CFOPs that do not
        /// move stock.
        /// </summary>
        private void registraEstoque(clsNota._ItemNota item, decimal qtde)
        {
            if (qtde == 0)
            {
                return;
            }

            // Items imported from a source other than Local are left out when the
            // PedidoAlteraEstoque parameter is set.
            if (item.Dado.Origem.Tabela != clsNota.ImportTabela.Local && Global.db.Param.Vendas.PedidoAlteraEstoque)
            {
                return;
            }

            _ProdQtde mov = new _ProdQtde();
            mov.CodBarra = item.Prdt.CodBarra;
            mov.Qtde = qtde;
            mov.MovEstoque = item.Dado.CFOP.BaixaEstoque;
            ListEstoque.Add(mov);
        }

        /// <summary>
        /// Rebuilds Codigos with each distinct, positive order code found among the imported
        /// selections. Codes from other sources and repeated codes are ignored.
        /// </summary>
        private void carregaCodigosPedidos()
        {
            Codigos.Clear();

            foreach (clsNota._SelMestre sel in clsNota.SelDados)
            {
                if (sel.Dados.Tabela == clsNota.ImportTabela.Pedido && sel.Dados.Codigo > 0 && !Codigos.Exists(c => c.Cod == sel.Dados.Codigo))
                {
                    _CodPed codPed = new _CodPed();
                    codPed.Cod = sel.Dados.Codigo;
                    Codigos.Add(codPed);
                }
            }
        }

        /// <summary>
        /// Counts LANC_FIN rows of type 'F' whose IDREF is this note's id. Any count above zero
        /// means financial entries already exist.
        /// </summary>
        private bool existeFinanceiroNota()
        {
            return Global.db.Dados.SQL("SELECT COUNT(*) FROM LANC_FIN WHERE IDLANCTELAS = 'F' AND IDREF = " + ID.ToInt().ToString()).ToInt() > 0;
        }

        /// <summary>
        /// For each order behind the note, moves that order's boletos (found through its 'P'
        /// financial entries) onto the lowest IDLANCFIN of this note's 'F' entries. It does nothing
        /// unless idBoleto is 0, or when the note has no financial entry yet.
        /// </summary>
        private void atualizaVinculoBoleto(int idBoleto)
        {
            if (idBoleto != 0)
            {
                return;
            }

            int idLancFinNota = Global.db.Dados.SQL("SELECT MIN(IDLANCFIN) FROM LANC_FIN WHERE IDLANCTELAS = 'F' AND IDREF = " + ID.ToInt().ToString()).ToInt();
            if (idLancFinNota == 0)
            {
                return;
            }

            foreach (_CodPed codPed in Codigos)
            {
                DataSet dsBoletos = Global.db.Dados.AsDataset("SELECT B.IDBOLETO FROM LANC_BOLETO B INNER JOIN LANC_FIN L ON L.IDLANCFIN = B.IDLANCFIN " +
                                                              "WHERE L.IDLANCTELAS = 'P' AND L.IDREF = " + codPed.Cod.ToString());

                for (int i = 0; dsBoletos.Tables.Count > 0 && i < dsBoletos.Tables[0].Rows.Count; i++)
                {
                    SqlAssistant sqlBoleto = new SqlAssistant(Global.db.Dados, "LANC_BOLETO");
                    sqlBoleto.AddField("IDLANCFIN", idLancFinNota);
                    sqlBoleto.Update("WHERE IDBOLETO = " + ConvertValue.ToInt("IDBOLETO", i, dsBoletos).ToString());
                }
            }
        }

        /// <summary>
        /// Collects the IDLANCFIN values in dsFinanceiro. It then deletes every boleto of the
        /// note's orders whose IDLANCFIN is not among them, so boletos already pointing at those
        /// entries are kept.
        /// </summary>
        private void removeVinculosBoleto(DataSet dsFinanceiro)
        {
            List<int> titulosNota = new List<int>();
            for (int i = 0; dsFinanceiro.Tables.Count > 0 && i < dsFinanceiro.Tables[0].Rows.Count; i++)
            {
                titulosNota.Add(ConvertValue.ToInt("IDLANCFIN", i, dsFinanceiro));
            }

            foreach (_CodPed codPed in Codigos)
            {
                DataSet dsBoletos = Global.db.Dados.AsDataset("SELECT B.IDBOLETO, B.IDLANCFIN FROM LANC_BOLETO B INNER JOIN LANC_FIN L ON L.IDLANCFIN = B.IDLANCFIN " +
                                                              "WHERE L.IDLANCTELAS = 'P' AND L.IDREF = " + codPed.Cod.ToString());

                for (int i = 0; dsBoletos.Tables.Count > 0 && i < dsBoletos.Tables[0].Rows.Count; i++)
                {
                    if (!titulosNota.Contains(ConvertValue.ToInt("IDLANCFIN", i, dsBoletos)))
                    {
                        SqlAssistant sqlBoleto = new SqlAssistant(Global.db.Dados, "LANC_BOLETO");
                        sqlBoleto.Delete("WHERE IDBOLETO = " + ConvertValue.ToInt("IDBOLETO", i, dsBoletos).ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Closes the timing of the current step and starts the next one. The log line uses
        /// lblStatus.Text before it is replaced, so each line pairs a step's message with the time
        /// that step took.
        /// </summary>
        private void setaProgresso(string mensagem, ref DateTime inicio, ref StringBuilder str, ref DateTime total, bool gravarLog)
        {
            DateTime fim = DateTime.Now;
            TimeSpan dif = fim.Subtract(inicio);
            // total is a DateTime used as a time accumulator starting from its default value.
            // Steps of 120 ms and 300 ms give a TimeOfDay of 420 ms.
            total = total.Add(dif);
            str.AppendLine(ConvertValue.ToString(lblStatus.Text, 60, ' ') + " => " + dif.TotalMilliseconds.ToString("0") + " mseg");

            // When the log is written, the buffer and the accumulator are reset, so a retry in the
            // same session starts a fresh log.
            if (gravarLog)
            {
                Global.log.Save(str.ToString() + "\nTotal => " + total.TimeOfDay.TotalMilliseconds.ToString("0") + " mseg");
                str.Clear();
                total = new DateTime();
            }

            lblStatus.Text = mensagem;
            if (mensagem == "")
            {
                pbProgresso.Value = 0;
            }
            else if (pbProgresso.Value < pbProgresso.Maximum)
            {
                // Each step advances the bar by 10 and never past Maximum. With a maximum of 100,
                // the eleventh step stays at 100.
                pbProgresso.Value = Math.Min(pbProgresso.Maximum, pbProgresso.Value + 10);
            }
            // Lets the label and the bar repaint while the rest of the save runs on the UI thread.
            Application.DoEvents();

            // Restarted last, so the next step's time does not include this method's own UI work.
            inicio = DateTime.Now;
        }
        #endregion [ FIM EMISSÃO DA NOTA ]

        #region [ ------------------VALIDAÇÃO DOS ITENS--- ]
        /// <summary>
        /// Returns the code used to test an item's tax situation. Under regime 1 it is the CSOSN.
        /// Otherwise it is SitTrib without its first character when SitTrib is longer than 2: "010"
        /// gives "10" and "00" stays "00". Null values give an empty string.
        /// </summary>
        private string cstItem(clsNota._ItemNota item)
        {
            if (Global.aRegimeTributario == 1)
            {
                return item.Prdt.CSOSN ?? "";
            }

            string sitTrib = item.Prdt.SitTrib ?? "";
            return sitTrib.Length > 2 ? sitTrib.Substring(1, 2) : sitTrib;
        }

        /// <summary>
        /// When NF-e generation is enabled, asks once for a default ICMS modality for every item
        /// that lacks one and whose code needs it, and then once more for ST. It returns true when
        /// the user cancels or picks nothing, and false when nothing was missing or all gaps were
        /// filled.
        /// </summary>
        private bool sugereModBCItens()
        {
            if (!Global.db.Param.Vendas.GeraNFE)
            {
                return false;
            }

            // The lists hold both two-digit CSTs and three-digit CSOSN codes, because cstItem
            // returns one or the other depending on the regime.
            string[] cstModBC = { "00", "10", "20", "51", "70", "90", "900" };
            string[] cstModBCST = { "10", "30", "70", "90", "201", "202", "203", "900" };

            List<clsNota._ItemNota> semModBC = clsNota.Fat.Itens.FindAll(i => i.Prdt.ModalidadeBC < 0 && cstModBC.Contains(cstItem(i)));
            if (semModBC.Count > 0)
            {
                using (frmModalidadeBCDefault frm = new frmModalidadeBCDefault(tipoModBC.ICMS, semModBC.Count))
                {
                    if (!frm.Confirmed() || frm.modBCSelecionada < 0)
                    {
                        return true;
                    }
                    // The chosen modality is written to every matching item at once, not item by
                    // item.
                    semModBC.ForEach(i => i.Prdt.ModalidadeBC = frm.modBCSelecionada);
                }
            }

            List<clsNota._ItemNota> semModBCST = clsNota.Fat.Itens.FindAll(i => i.Prdt.ModalidadeBCST < 0 && cstModBCST.Contains(cstItem(i)));
            if (semModBCST.Count > 0)
            {
                using (frmModalidadeBCDefault frm = new frmModalidadeBCDefault(tipoModBC.ST, semModBCST.Count))
                {
                    if (!frm.Confirmed() || frm.modBCSelecionada < 0)
                    {
                        return true;
                    }
                    semModBCST.ForEach(i => i.Prdt.ModalidadeBCST = frm.modBCSelecionada);
                }
            }

            return false;
        }

        /// <summary>
        /// Checks the items in order and stops at the first one with missing data. It returns a
        /// message naming that item's position and description, and sets nSeq to its index. It
        /// returns an empty string with nSeq -1 when every item passes. The list must hold at least
        /// one item, because the validator form is built from Itens[0].
        /// </summary>
        private string faltaPreencherItens(out int nSeq, ref DateTime inicio, ref StringBuilder str, ref DateTime total)
        {
            nSeq = -1;
            setaProgresso("Validando preenchimento dos itens...", ref inicio, ref str, ref total, false);

            using (frmItemNF frmValida = new frmItemNF(clsNota.Fat.Itens[0], FinalidadeNfe, txtNrMod.AsInt))
            {
                for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
                {
                    clsNota._ItemNota item = clsNota.Fat.Itens[i];
                    string falta = "";

                    // A CFOP that is empty or "0" counts as missing.
                    if (string.IsNullOrEmpty(item.Dado.CFOP.Codigo) || item.Dado.CFOP.Codigo == "0")
                    {
                        falta += "\n- CFOP do item.";
                    }

                    if (item.Prdt.Qtde <= 0)
                    {
                        falta += "\n- Quantidade do item.";
                    }

                    // The same frmItemNF instance checks every index through
                    // GetFaltaPreencherItem, so it is created only once per validation.
                    falta += frmValida.GetFaltaPreencherItem(i);

                    // PIS and COFINS forms are built in check mode only when PIS/COFINS is being
                    // apportioned. Their messages are added to the same item's list.
                    if (Global.ApuraPisCofins)
                    {
                        string faltaPis;
                        using (frmNotaFiscalItemPIS frmPis = new frmNotaFiscalItemPIS(Global.empresa, item, item.InfoItemPIS, TipoNota, true))
                        {
                            if (frmPis.FaltaPreencher(out faltaPis))
                            {
                                falta += faltaPis;
                            }
                        }

                        string faltaCofins;
                        using (frmNotaFiscalItemCOFINS frmCofins = new frmNotaFiscalItemCOFINS(Global.empresa, item, item.InfoItemCOFINS, TipoNota, true))
                        {
                            if (frmCofins.FaltaPreencher(out faltaCofins))
                            {
                                falta += faltaCofins;
                            }
                        }
                    }

                    if (falta != "")
                    {
                        nSeq = i;
                        return "Verificar os seguintes campos do item " + (i + 1).ToString() + " - " + item.Prdt.Descricao + ":" + falta;
                    }
                }
            }

            return "";
        }
        #endregion [ FIM VALIDAÇÃO DOS ITENS ]

        #region [ ------------------ITENS------------------ ]
        /// <summary>
        /// Redraws lstItens from clsNota.Fat.Itens, with one row per item in list order, so a grid
        /// row index equals an item index. The columns are created on the first call only.
        /// </summary>
        private void ExibeItens()
        {
            // Zero or unset decimal places in the parameters fall back to 2.
            int casasQtde = Global.db.Param.Geral.DigitsQtde > 0 ? Global.db.Param.Geral.DigitsQtde : 2;
            int casasPreco = Global.db.Param.Geral.DigitsPrecoVenda > 0 ? Global.db.Param.Geral.DigitsPrecoVenda : 2;
            int casasValor = CasasValor();
            // The cost/margin column is optional. It is read once here so that the column headers
            // and the row cells always agree on whether it is present.
            bool mostraCustoMargem = Global.db.Param.Vendas.NFatMostraCustoMargem;

            lstItens.BeginUpdate();
            try
            {
                if (lstItens.Columns.Count == 0)
                {
                    lstItens.AddColumn("Item", 40);
                    lstItens.AddColumn("Cód. Barra", 100);
                    lstItens.AddColumn("Descrição", 200);
                    lstItens.AddColumn("Qtde.", 60);
                    lstItens.AddColumn("Vlr. Unit.", 70);
                    lstItens.AddColumn("Desconto", 65);
                    lstItens.AddColumn("Acréscimo", 65);
                    lstItens.AddColumn("Vlr. Total", 80);
                    lstItens.AddColumn("Vlr. Líquido", 80);
                    if (mostraCustoMargem)
                    {
                        lstItens.AddColumn("Custo / Margem", 110);
                    }
                    lstItens.AddColumn("CFOP", 50);
                    lstItens.AddColumn("Vendedor", 120);
                    lstItens.AddColumn("CST", 40);
                }

                lstItens.Items.Clear();

                for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
                {
                    clsNota._ItemNota item = clsNota.Fat.Itens[i];
                    List<string> colunas = new List<string>();

                    colunas.Add((i + 1).ToString());
                    colunas.Add(item.Prdt.CodBarra);
                    colunas.Add(item.Prdt.Descricao);
                    colunas.Add(item.Prdt.Qtde.ToString("N" + casasQtde));
                    colunas.Add(item.Calc.VlrUnitBruto.ToString("N" + casasPreco));
                    colunas.Add(item.Prdt.Desconto.Value.ToString("N" + casasValor));
                    colunas.Add(item.Prdt.Acrescimo.Value.ToString("N" + casasValor));
                    colunas.Add(item.Calc.VlrTotalBruto.ToString("N" + casasValor));
                    colunas.Add(item.Calc.VlrTotalLiquido.ToString("N" + casasValor));
                    if (mostraCustoMargem)
                    {
                        // Margin over the net unit price. Net 100.00 with cost 70.00 gives 30.00%,
                        // and a net price of 0 gives 0 instead of a division.
                        decimal margem = item.Calc.VlrUnitLiquido != 0 ? (item.Calc.VlrUnitLiquido - item.Prdt.PrecoCusto) / item.Calc.VlrUnitLiquido * 100 : 0;
                        colunas.Add(item.Prdt.PrecoCusto.ToString("N" + casasPreco) + " / " + margem.ToString("N2") + "%");
                    }
                    colunas.Add(item.Dado.CFOP.Codigo);
                    colunas.Add(item.Dado.Vendedor);
                    // The CST column shows CSOSN under regime 1 and the full SitTrib otherwise,
                    // matching cstItem's choice.
                    colunas.Add(Global.aRegimeTributario == 1 ? item.Prdt.CSOSN : item.Prdt.SitTrib);

                    lstItens.AddItems(colunas.ToArray());
                }
            }
            finally
            {
                lstItens.EndUpdate();
            }

            // The vendor and CFOP lists are loaded from the items only when no CFOP has been
            // listed yet, so values the user already set are not overwritten.
            if (lstCFOP.Items.Count == 0 && clsNota.Fat.Itens.Count > 0)
            {
                carregaVendedorCfopItens();
            }

            lblQtdeItens.Text = lstItens.Items.Count.ToString();
            // Details stay disabled until a row is selected, since AlterDets needs an index.
            btnDetalhes.Enabled = lstItens.Items.Count > 0 && lstItens.SelectedIndices.Count > 0;
        }

        /// <summary>
        /// Sums the item taxes, bases and totals into the summary boxes and sets the note total.
        /// For a complementary note with no items it returns early, so the totals typed or loaded
        /// for that note are kept.
        /// </summary>
        private void PrintCalculos()
        {
            if (NfeComplementar && clsNota.Fat.Itens.Count == 0)
            {
                return;
            }

            decimal baseIcms = 0, vlrIcms = 0, baseSt = 0, vlrSt = 0, baseIpi = 0, vlrIpi = 0, baseIss = 0, vlrIss = 0;
            decimal totServicos = 0, totMercadorias = 0, icmsDeson = 0, impImportacao = 0, ipiDevolucao = 0, percIpiDevolucao = 0;
            decimal desconto = 0, acrescimo = 0, totalBruto = 0;
            int itensDevolucao = 0;

            foreach (clsNota._ItemNota item in clsNota.Fat.Itens)
            {
                baseIcms += item.Calc.BaseICMS;
                vlrIcms += item.Prdt.ICMS.Value;
                baseSt += item.Calc.BaseSubst;
                vlrSt += item.Calc.SubTrib.Value;
                baseIpi += item.Calc.BaseIPI;
                vlrIpi += item.Prdt.IPI.Value;
                baseIss += item.Calc.BaseISS;
                vlrIss += item.Calc.ISS.Value;

                if (item.Prdt.Flags.Servico)
                {
                    totServicos += item.Calc.VlrTotalBruto;
                }
                else
                {
                    totMercadorias += item.Calc.VlrTotalBruto;
                }

                icmsDeson += item.Prdt.Tributacao.VLRICMSDESON;
                // Import tax is added only for items that have an IMPOSTO block.
                impImportacao += item.DetImport.Tab.IMPOSTO != null ? item.DetImport.Tab.IMPOSTO.VLRIMPOSTOIMPORTACAO : 0;

                // Only items with a returned-IPI value count toward the average rate. Rates of 10%
                // and 4% on two such items show 7%.
                if (item.Prdt.ImpostoDevolucao.IpiDevolucao.Value > 0)
                {
                    ipiDevolucao += item.Prdt.ImpostoDevolucao.IpiDevolucao.Value;
                    percIpiDevolucao += item.Prdt.ImpostoDevolucao.IpiDevolucao.Percent;
                    itensDevolucao++;
                }

                desconto += item.Prdt.Desconto.Value;
                acrescimo += item.Prdt.Acrescimo.Value;
                totalBruto += item.Calc.VlrTotalBruto;
            }

            txtBaseICMS.AsDecimal = baseIcms;
            txtVlrICMS.AsDecimal = vlrIcms;
            txtSubsTrib.AsDecimal = baseSt;
            txtVlrSub.AsDecimal = vlrSt;
            txtBaseIPI.AsDecimal = baseIpi;
            txtVlrIPI.AsDecimal = vlrIpi;
            txtBaseISS.AsDecimal = baseIss;
            txtVlrISS.AsDecimal = vlrIss;
            txtTotISS.AsDecimal = totServicos;
            txtTotMerc.AsDecimal = totMercadorias;
            txtTotIcmsDeson.AsDecimal = icmsDeson;
            txtImpImportacao.AsDecimal = impImportacao;
            txtVlrIpiDevolucao.AsDecimal = ipiDevolucao;
            txtAliqIpiDevolucao.AsDecimal = itensDevolucao > 0 ? percIpiDevolucao / itensDevolucao : 0;

            txtVlrDesc.AsDecimal = desconto;
            // Percentages are shown against the gross item total with 4 decimals. A discount of
            // 15.00 on 300.00 gives 5.0000.
            txtPercDesc.AsDecimal = totalBruto > 0 ? Math.Round(desconto / totalBruto * 100, 4) : 0;
            txtVlrAcres.AsDecimal = acrescimo;
            txtPercAcres.AsDecimal = totalBruto > 0 ? Math.Round(acrescimo / totalBruto * 100, 4) : 0;

            // The note total is the items' total from clsNota.Fat plus the freight and insurance
            // boxes.
            txtTotNota.AsDecimal = clsNota.Fat.TotNota + txtVlrFrete.AsDecimal + txtVlrSegur.AsDecimal;
        }

        /// <summary>
        /// Adds one product as a Local item through the search dialog and the item editor. Nothing
        /// is added when item changes are not allowed, when the form is in browse mode, or when the
        /// user cancels either dialog.
        /// </summary>
        private void AddProduto()
        {
            if (!clsNota.PermAltItens || StatusForm == enmStatusForm.Browser)
            {
                return;
            }

            // The 990-item cap applies only when the note uses the NF-e form configured in the
            // sales parameters.
            if (txtNrMod.AsInt == Global.db.Param.Vendas.CodFormNfe && clsNota.Fat.Itens.Count >= 990)
            {
                Msg.Information("A NF-e já possui 990 itens. Não é possível adicionar outro item.");
                return;
            }

            string codBarra;
            using (frmAddPorGnrGrpSub frmPesquisa = new frmAddPorGnrGrpSub())
            {
                if (!frmPesquisa.Confirmed())
                {
                    return;
                }
                codBarra = frmPesquisa.ID.ToString();
            }

            Prod prdt = new Prod();
            Global.db.SlsFnP.BuscaProduto(ref prdt, codBarra);
            if (string.IsNullOrEmpty(prdt.CodBarra))
            {
                Msg.Information("Produto não encontrado. Favor verificar!");
                return;
            }

            clsNota._ItemNota item = new clsNota._ItemNota(prdt);
            item.Dado.Origem.Tabela = clsNota.ImportTabela.Local;
            // A product with no default quantity starts with 1, so the item is not rejected by the
            // quantity check.
            if (item.Prdt.Qtde <= 0)
            {
                item.Prdt.Qtde = 1;
            }
            item.Calc.VlrUnitBruto = item.Prdt.VlrVenda;
            item.vlrVendaOriginal = item.Prdt.VlrVenda;

            if (Global.aRegimeTributario != 1)
            {
                // Outside regime 1 the origin is the first digit of a SitTrib that is at least 3
                // characters long, so "200" gives 2. Shorter or empty values give 0, and regime 1
                // always gives 0.
                item.Prdt.Origem = string.IsNullOrEmpty(item.Prdt.SitTrib) || item.Prdt.SitTrib.Length < 3 ? 0 : ConvertValue.ToInt(item.Prdt.SitTrib.Substring(0, 1));
            }
            else
            {
                item.Prdt.Origem = 0;
            }

            // A new item inherits the vendor of the first item, which keeps the note under one
            // vendor.
            if (clsNota.Fat.Itens.Count > 0)
            {
                item.Prdt.CodVendedor = clsNota.Fat.Itens[0].Prdt.CodVendedor;
                item.Dado.Vendedor = clsNota.Fat.Itens[0].Dado.Vendedor;
            }

            // The note's first listed CFOP wins over the product's own CFOP, so a new item matches
            // the rest of the note.
            AtribuiCFOPItem(item, ConvertValue.ToInt(lstCFOP.Items.Count > 0 ? lstCFOP.Items[0] : item.Prdt.CodCFOP));

            // The item is calculated before its PIS and COFINS bases are filled, so the editor
            // opens with calculated values.
            item.CalcItem();
            preencheStructCofinsItensImportado(ref item);
            preencheStructPisItensImportados(ref item);

            using (frmItemNF frm = new frmItemNF(item, FinalidadeNfe, txtNrMod.AsInt))
            {
                frm.StatusForm = enmStatusForm.New;
                if (frm.Confirmed())
                {
                    clsNota.Fat.Itens.Add(frm.Itm);
                    // The index is Count - 1 because the item was just appended. The last grid row
                    // is then selected after the redraw.
                    atualizaItensDescAcresIndividual(clsNota.Fat.Itens.Count - 1);
                    AtualizaTelaItens();
                    lstItens.Items[lstItens.Items.Count - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Opens the item editor on a copy made with Assign. Cancelling, or any confirm in browse
        /// mode, leaves the stored item untouched, and only an editable confirm copies the edits
        /// back into the same index.
        /// </summary>
        private void AlterDets(int idx)
        {
            if (idx < 0 || idx >= clsNota.Fat.Itens.Count)
            {
                return;
            }

            clsNota._ItemNota item = new clsNota._ItemNota();
            item.Assign(clsNota.Fat.Itens[idx]);

            bool somenteConsulta = !clsNota.PermAltItens || StatusForm == enmStatusForm.Browser;

            using (frmItemNF frm = new frmItemNF(item, FinalidadeNfe, txtNrMod.AsInt))
            {
                frm.StatusForm = somenteConsulta ? enmStatusForm.Browser : enmStatusForm.Update;
                if (frm.Confirmed() && !somenteConsulta)
                {
                    clsNota.Fat.Itens[idx].Assign(frm.Itm);
                    atualizaItensDescAcresIndividual(idx);
                    AtualizaTelaItens();
                    lstItens.Items[idx].Selected = true;
                }
            }
        }

        /// <summary>
        /// Removes the item at idx. Items that were already saved are kept in itensRemovidos so
        /// MovimentaEstoque can reverse their stock, while items never saved had no stock moved.
        /// </summary>
        private void RemoverItem(int idx)
        {
            clsNota._ItemNota item = clsNota.Fat.Itens[idx];
            if (item.tipoItem == enmTipoItem.ALTERACAO)
            {
                itensRemovidos.Add(item);
            }

            clsNota.Fat.Itens.RemoveAt(idx);

            // The list holds item indexes. The removed index is dropped and every later index
            // shifts down by one, so removing index 2 from [1, 2, 4] leaves [1, 3].
            ItensDescAcresIndividual.Remove(idx);
            for (int i = 0; i < ItensDescAcresIndividual.Count; i++)
            {
                if (ItensDescAcresIndividual[i] > idx)
                {
                    ItensDescAcresIndividual[i]--;
                }
            }

            AtualizaTelaItens();
        }

        /// <summary>
        /// Recalculates the items and then refreshes the grid, totals, weights and the discount
        /// controls. CalcItens must come first because all the others read the calculated values.
        /// </summary>
        private void AtualizaTelaItens()
        {
            clsNota.Fat.CalcItens();
            ExibeItens();
            PrintCalculos();
            calculaPesoLiqEBrut(enumAutoSoma.TODOS);
            setEnableDesc_Acresc();
        }

        /// <summary>
        /// In per-item mode, adds idx to ItensDescAcresIndividual when its item has a discount or
        /// surcharge, and removes it when it has neither. In any other mode the list is not
        /// touched.
        /// </summary>
        private void atualizaItensDescAcresIndividual(int idx)
        {
            if (tipoDesc_Acresc != tipoDesconto_Acrescimo.ITEM)
            {
                return;
            }

            bool temDescAcres = clsNota.Fat.Itens[idx].Prdt.Desconto.Value > 0 || clsNota.Fat.Itens[idx].Prdt.Acrescimo.Value > 0;
            if (temDescAcres && !ItensDescAcresIndividual.Contains(idx))
            {
                ItensDescAcresIndividual.Add(idx);
            }
            else if (!temDescAcres)
            {
                ItensDescAcresIndividual.Remove(idx);
            }
        }

        /// <summary>
        /// Sets the item's CFOP code and copies its flags from the CDCFOP row. A code of 0 is
        /// stored as an empty string, which faltaPreencherItens reports as missing.
        /// </summary>
        private void AtribuiCFOPItem(clsNota._ItemNota item, int codCfop)
        {
            item.Dado.CFOP.Codigo = codCfop != 0 ? codCfop.ToString() : "";

            DataSet dados = Global.db.Dados.AsDataset("SELECT * FROM CDCFOP WHERE CODCFOP = " + codCfop.ToString());
            item.Dado.CFOP.Apurar = ConvertValue.ToBool("APURAR", dados);
            item.Dado.CFOP.BaixaEstoque = ConvertValue.ToBool("BAIXAESTOQ", dados);
            item.Dado.CFOP.Devolucao = ConvertValue.ToBool("DEVOLUCAO", dados);
            item.Dado.CFOP.Servico = ConvertValue.ToBool("SERVICO", dados);
            item.Dado.CFOP.SubTrib = ConvertValue.ToBool("SUBSTRIB", dados);
            item.Dado.CFOP.VincFin = ConvertValue.ToBool("VINC_FIN", dados);
            item.Dado.CFOP.tipoOperacaoPisCofins = ConvertValue.ToString("TIPOOPERACAO", dados);
            item.Dado.CFOP.geraCreditoIcms = ConvertValue.ToBool("CREDITOICMS", dados);
        }

        /// <summary>
        /// Empties the note's CFOP list and puts each item back on its product's own CFOP. The grid
        /// cell is edited only for rows that exist, and the totals are then recalculated.
        /// </summary>
        private void LimpaCfop()
        {
            lstCFOP.Items.Clear();
            clsNota.CfopList.Clear();
            lblCfop.Text = "";
            txtInsCFOP.Text = "";

            for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
            {
                AtribuiCFOPItem(clsNota.Fat.Itens[i], ConvertValue.ToInt(clsNota.Fat.Itens[i].Prdt.CodCFOP));
                if (i < lstItens.Items.Count)
                {
                    editaCFOPGrid(clsNota.Fat.Itens[i].Dado.CFOP.Codigo, i);
                }
            }

            clsNota.Fat.CalcItens();
            PrintCalculos();
        }

        private void calculaPesoLiqEBrut(enumAutoSoma autoSoma)
        {
            PesoBrutoCalculado = 0;
            PesoLiqCalculado = 0;
            QtdeCalculada = 0;

            foreach (clsNota._ItemNota item in clsNota.Fat.Itens)
            {
                PesoBrutoCalculado += item.Prdt.PesoBruto * item.Prdt.Qtde;
                PesoLiqCalculado += item.Prdt.PesoLiquido * item.Prdt.Qtde;
                QtdeCalculada += item.Prdt.Qtde;
            }

            if (autoSoma == enumAutoSoma.TODOS)
            {
                if (chkPesoBruto.Checked)
                {
                    txtPesoBruto.AsDecimal = PesoBrutoCalculado;
                }
                if (chkPesoLiquido.Checked)
                {
                    txtPesoLiq.AsDecimal = PesoLiqCalculado;
                }
                if (chkQuantidade.Checked)
                {
                    // The load quantity is rounded up, so items totalling 2.5 units give 3.
                    txtQtdeCarga.AsDecimal = Math.Ceiling(QtdeCalculada);
                }
            }
        }

        /// <summary>
        /// Points are the sum of the item quantities with fractions dropped: quantities 2.7 and 1.5
        /// give 2 + 1 = 3. The result is stored as the value before or after the edit, depending on
        /// notaAnterior.
        /// </summary>
        private void SomarPontuacaoItens(bool notaAnterior)
        {
            int pontuacao = (int)clsNota.Fat.Itens.Sum(i => Math.Truncate(i.Prdt.Qtde));

            if (notaAnterior)
            {
                totalPontuacaoProdutosAntes = pontuacao;
            }
            else
            {
                totalPontuacaoProdutos = pontuacao;
            }
        }

        /// <summary>
        /// Splits valor over the imported items in proportion to their gross totals and adds each
        /// share to their existing discount or surcharge, then recomputes their net values. It does
        /// nothing for a zero value, an empty list or a zero gross total.
        /// </summary>
        private void RateiaValoresItensCupomImportado(decimal valor, tipoRateioItem tipoRateio, ref List<clsNota._SelItens> itens)
        {
            if (valor == 0 || itens == null || itens.Count == 0)
            {
                return;
            }

            decimal totalBruto = itens.Sum(i => i.Dados.VlrTotalBruto);
            if (totalBruto == 0)
            {
                return;
            }

            int casas = CasasValor();
            decimal restante = valor;

            for (int i = 0; i < itens.Count; i++)
            {
                var dados = itens[i].Dados;
                // Every share but the last is rounded, and the last takes what is left, so the
                // shares add up exactly. For 10.00 over 100, 200 and 300 with 2 decimals, the
                // shares are 1.67, 3.33 and 5.00.
                decimal parte = i == itens.Count - 1 ? restante : Math.Round(valor * dados.VlrTotalBruto / totalBruto, casas);
                restante -= parte;

                DecimalType valorItem = tipoRateio == tipoRateioItem.rateioDesconto ? dados.Desconto : dados.Acrescimo;
                valorItem.Value += parte;
                valorItem.Percent = dados.VlrTotalBruto > 0 ? Math.Round(valorItem.Value / dados.VlrTotalBruto * 100, 4) : 0;

                dados.VlrTotalLiq = dados.VlrTotalBruto - dados.Desconto.Value + dados.Acrescimo.Value;
                // The net unit price is the net total divided by the quantity. A zero quantity
                // keeps the net total as the unit price instead of dividing.
                dados.VlrUnitLiq = dados.Qtde != 0 ? Math.Round(dados.VlrTotalLiq / dados.Qtde, casas) : dados.VlrTotalLiq;
            }
        }

        /// <summary>
        /// Fills the PIS base for a new or imported item, and supplies a default rate when none is
        /// set. It applies only when PIS/COFINS is apportioned and the regime is not 1.
        /// </summary>
        private void preencheStructPisItensImportados(ref clsNota._ItemNota item)
        {
            if (!Global.ApuraPisCofins || Global.aRegimeTributario == 1)
            {
                return;
            }

            item.InfoItemPIS.VlrBasePIS = item.CalcularValorBasePIS();
            if (item.InfoItemPIS.PercValorPIS == 0)
            {
                // The default rate is 0.65 when Global.aRegimeIncidencia is "1" and 1.65
                // otherwise. A rate already present is kept.
                item.InfoItemPIS.PercValorPIS = Global.aRegimeIncidencia == "1" ? 0.65m : 1.65m;
            }
        }

        /// <summary>
        /// Same as the PIS version, with defaults of 3 when aRegimeIncidencia is "1" and 7.6
        /// otherwise.
        /// </summary>
        private void preencheStructCofinsItensImportado(ref clsNota._ItemNota item)
        {
            if (!Global.ApuraPisCofins || Global.aRegimeTributario == 1)
            {
                return;
            }

            item.InfoItemCOFINS.VlrBaseCOFINS = item.CalcularValorBaseCOFINS();
            if (item.InfoItemCOFINS.PercValorCOFINS == 0)
            {
                item.InfoItemCOFINS.PercValorCOFINS = Global.aRegimeIncidencia == "1" ? 3m : 7.6m;
            }
        }
        #endregion [ FIM ITENS ]

        #region [ ------------------DESCONTO E ACRÉSCIMO--- ]
        /// <summary>
        /// Decimal places for money values, taken from the parameters. Zero or unset falls back to
        /// 2.
        /// </summary>
        private int CasasValor()
        {
            return Global.db.Param.Geral.DigitsValor > 0 ? Global.db.Param.Geral.DigitsValor : 2;
        }

        private decimal TotalBrutoItens()
        {
            return clsNota.Fat.Itens.Sum(i => i.Calc.VlrTotalBruto);
        }

        /// <summary>
        /// Spreads one general discount or surcharge over all items in proportion to their gross
        /// totals, replacing what each item had before. A negative value or a zero gross total only
        /// refreshes the totals.
        /// </summary>
        private void AplicaDescAcresGeral(decimal valor, bool desconto)
        {
            decimal totalBruto = TotalBrutoItens();
            if (totalBruto == 0 || valor < 0)
            {
                PrintCalculos();
                return;
            }

            // A discount above the authorised maximum is rejected as a whole. With a maximum of
            // 5%, a discount of 60.00 on 1,000.00 is 6% and is refused.
            if (desconto && descMaxAutorizado > 0 && valor / totalBruto * 100 > descMaxAutorizado)
            {
                Msg.Warning("O desconto informado ultrapassa o desconto máximo autorizado de " + descMaxAutorizado.ToString("N2") + "%.");
                PrintCalculos();
                return;
            }

            int casas = CasasValor();
            decimal restante = valor;

            for (int i = 0; i < clsNota.Fat.Itens.Count; i++)
            {
                clsNota._ItemNota item = clsNota.Fat.Itens[i];
                // This uses the same split as the coupon rateio: the earlier shares are rounded
                // and the last item takes the remainder. The value is assigned, not added, so
                // entering 0 clears every item.
                decimal parte = i == clsNota.Fat.Itens.Count - 1 ? restante : Math.Round(valor * item.Calc.VlrTotalBruto / totalBruto, casas);
                restante -= parte;

                DecimalType valorItem = desconto ? item.Prdt.Desconto : item.Prdt.Acrescimo;
                valorItem.Value = parte;
                valorItem.Percent = item.Calc.VlrTotalBruto > 0 ? Math.Round(parte / item.Calc.VlrTotalBruto * 100, 4) : 0;
                item.CalcItem();
            }

            // Records that the general value was zeroed rather than changed.
            zerouDescAcres = valor == 0;
            clsNota.Fat.CalcItens();
            ExibeItens();
            PrintCalculos();
        }

        /// <summary>
        /// Sets the hint text for the current discount/surcharge mode.
        /// </summary>
        private void carregaAvisoDescAcres()
        {
            if (tipoDesc_Acresc == tipoDesconto_Acrescimo.ITEM)
            {
                lblAvisoDescAcres.Text = "Desconto e acréscimo informados por item. O desconto geral só é permitido enquanto nenhum item tiver desconto ou acréscimo próprio.";
            }
            else
            {
                lblAvisoDescAcres.Text = "Desconto e acréscimo gerais são rateados entre os itens da nota.";
            }
        }

        /// <summary>
        /// The general discount and surcharge boxes are editable only in edit mode, on a normal
        /// note that is not imported, with at least one item, all of them Local. In per-item mode,
        /// no item may have its own discount or surcharge.
        /// </summary>
        private void setEnableDesc_Acresc()
        {
            bool itensImportados = clsNota.Fat.Itens.Exists(i => i.Dado.Origem.Tabela != clsNota.ImportTabela.Local);
            bool habilita = StatusForm != enmStatusForm.Browser && !NfeComplementar && !clsNota.Fat.nfImportada && !itensImportados &&
                            clsNota.Fat.Itens.Count > 0 &&
                            (tipoDesc_Acresc != tipoDesconto_Acrescimo.ITEM || ItensDescAcresIndividual.Count == 0);

            txtVlrDesc.Enabled = habilita;
            txtPercDesc.Enabled = habilita;
            txtVlrAcres.Enabled = habilita;
            txtPercAcres.Enabled = habilita;
        }

        /// <summary>
        /// Snapshot of the note total used by EmitirNota. It must be taken after the note's values
        /// are loaded and before any edit, or the change warning compares against the wrong amount.
        /// </summary>
        private void calculaVlrOriginalNota()
        {
            vlrOriginalNota = txtTotNota.AsDecimal;
        }
        #endregion [ FIM DESCONTO E ACRÉSCIMO ]

        #region [ ------------------OBSERVAÇÃO E IBPT------ ]
        /// <summary>
        /// Adds up the taxes by level from the current items and returns at most one summary line.
        /// Federal is IPI, PIS, COFINS and import tax, state is ICMS, ST and both FCP values, and
        /// municipal is ISS.
        /// </summary>
        private void calculaImpostosIbpt(out List<string> mensagens)
        {
            vlrImpostosFed = 0;
            vlrImpostosEst = 0;
            vlrImpostosMun = 0;

            foreach (clsNota._ItemNota item in clsNota.Fat.Itens)
            {
                vlrImpostosFed += item.Prdt.IPI.Value + item.InfoItemPIS.VlrPIS + item.InfoItemCOFINS.VlrCOFINS +
                                  (item.DetImport.Tab.IMPOSTO != null ? item.DetImport.Tab.IMPOSTO.VLRIMPOSTOIMPORTACAO : 0);
                vlrImpostosEst += item.Prdt.ICMS.Value + item.Calc.SubTrib.Value + item.Prdt.ValorFCP + item.Prdt.ValorFCPST;
                vlrImpostosMun += item.Calc.ISS.Value;
            }

            decimal totalImpostos = vlrImpostosFed + vlrImpostosEst + vlrImpostosMun;
            // The percentage is the tax total over the note total with 2 decimals. 150.00 of taxes
            // on a 1,000.00 note gives 15.00, and a zero note total gives 0.
            percImpostos = clsNota.Fat.TotNota > 0 ? Math.Round(totalImpostos / clsNota.Fat.TotNota * 100, 2) : 0;

            mensagens = new List<string>();
            // When no tax applies, no summary line is produced, so the observation gets no IBPT
            // line.
            if (totalImpostos > 0)
            {
                mensagens.Add(string.Format("{0} R$ {1:N2} ({2:N2}%) - Federal R$ {3:N2}, Estadual R$ {4:N2}, Municipal R$ {5:N2}.",
                                            PrefixoIbpt, totalImpostos, percImpostos, vlrImpostosFed, vlrImpostosEst, vlrImpostosMun));
            }
        }

        /// <summary>
        /// Builds the first observation text: the complementary-note text when there is one, the
        /// distinct order numbers, and the IBPT line. Trailing line breaks and spaces are trimmed
        /// before the text is fitted to txtObs.MaxLength.
        /// </summary>
        private void InicializaObs()
        {
            calculaImpostosIbpt(out msgIbptCalculada);
            msgIbptAtual = msgIbptCalculada;

            StringBuilder obs = new StringBuilder();
            if (NfeComplementar && idNotaCompl > 0)
            {
                obs.Append(obsNotaComplementar);
            }

            List<int> pedidos = clsNota.SelDados.Where(s => s.Dados.Tabela == clsNota.ImportTabela.Pedido && s.Dados.Codigo > 0)
                                                .Select(s => s.Dados.Codigo).Distinct().ToList();
            if (pedidos.Count > 0)
            {
                obs.AppendLine("Pedido(s): " + string.Join(", ", pedidos));
            }

            foreach (string mensagem in msgIbptCalculada)
            {
                obs.AppendLine(mensagem);
            }

            txtObs.Text = ConvertValue.ToString(obs.ToString().TrimEnd('\r', '\n', ' '), txtObs.MaxLength);
        }

        /// <summary>
        /// Refreshes only the IBPT line in the observation after the items change. Lines starting
        /// with PrefixoIbpt are dropped and the new ones appended, so text the user typed stays and
        /// the tax line is never repeated.
        /// </summary>
        private void AtualizaFatItens()
        {
            calculaImpostosIbpt(out msgIbptCalculada);

            List<string> linhas = txtObs.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                                             .Where(l => !l.StartsWith(PrefixoIbpt)).ToList();
            linhas.AddRange(msgIbptCalculada);

            txtObs.Text = ConvertValue.ToString(string.Join("\r\n", linhas).TrimEnd('\r', '\n', ' '), txtObs.MaxLength);
            msgIbptAtual = msgIbptCalculada;
        }

        /// <summary>
        /// Appends a saved complementary text to the observation. A code of 0 opens the search
        /// first. The text goes on a new line after the existing observation, and an unknown code
        /// clears the code box.
        /// </summary>
        private void PesquisaObs(int cod)
        {
            try
            {
                if (cod == 0)
                {
                    Draberix.Forms.AdvancedQuery pesquisa = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Emissao", "PesquisaObservacao");
                    pesquisa.AddColumn("Código", "IDINFOCOMPLEMENTAR", 90);
                    pesquisa.AddColumn("Observação", "INFO", 450);
                    pesquisa.Table = "CDINFOCOMPLEMENTAR";
                    pesquisa.Sql = "SELECT IDINFOCOMPLEMENTAR, INFO FROM CDINFOCOMPLEMENTAR";

                    if (pesquisa.Confirmed())
                    {
                        cod = pesquisa.ID.ToInt();
                    }
                }

                if (cod != 0)
                {
                    string info = Global.db.Dados.SQL("SELECT INFO FROM CDINFOCOMPLEMENTAR WHERE IDINFOCOMPLEMENTAR = " + cod.ToString()).ToString();
                    if (info != "")
                    {
                        txtCodObs.AsInt = cod;
                        codObsPesquisada = cod;
                        string obs = txtObs.Text.Trim() == "" ? info : txtObs.Text.TrimEnd() + "\r\n" + info;
                        txtObs.Text = ConvertValue.ToString(obs, txtObs.MaxLength);
                    }
                    else
                    {
                        Msg.Information("Observação não encontrada. Favor verificar!");
                        txtCodObs.Text = "";
                        codObsPesquisada = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" PesquisaObs_" + ex.Source);
            }
        }
        #endregion [ FIM OBSERVAÇÃO E IBPT ]

        #region [ ------------------PESQUISAS-------------- ]
        /// <summary>
        /// Runs the form model lookup and then applies its side effects.
        /// </summary>
        private void SelecionaModeloNF(int cod, bool sempreVerificar)
        {
            PesquisaModeloNF(cod, sempreVerificar);
            AposPesquisaModeloNF();
        }

        /// <summary>
        /// Acts only when a model was found and it differs from the one already in clsNota.Fat. On
        /// a new note it then proposes the next free number for that model.
        /// </summary>
        private void AposPesquisaModeloNF()
        {
            if (txtModelo.Text == "" || txtNrMod.AsInt == clsNota.Fat.CodModelo)
            {
                return;
            }

            clsNota.Fat.CodModelo = txtNrMod.AsInt;
            if (StatusForm == enmStatusForm.Insert)
            {
                NrNotaAuto();
            }
        }

        /// <summary>
        /// Proposes the next note number for the model: LAST_NR_NF plus one, moving forward past
        /// numbers already in use. With a last number of 150 and 151 already taken, 152 is
        /// proposed.
        /// </summary>
        private void NrNotaAuto()
        {
            if (StatusForm != enmStatusForm.Insert || txtNrMod.AsInt == 0)
            {
                return;
            }

            int nrNota = Global.db.Dados.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = " + txtNrMod.AsInt.ToString()).ToInt() + 1;
            while (clsNota.NotaExiste(Global.db.Dados, nrNota, txtNrMod.AsInt))
            {
                nrNota++;
            }

            txtNrNota.AsInt = nrNota;
        }

        /// <summary>
        /// Loads a customer by code, or through the search when the code is empty, and fills the
        /// customer fields, fiscal indicators, delivery address and discount limit. An unknown code
        /// clears the customer fields, and any error is only logged.
        /// </summary>
        private void PesquisaCliente(string Cod, bool exibeMensagem)
        {
            try
            {
                string sql = "SELECT * FROM CDCLIENTES";

                if (Cod == "")
                {
                    Draberix.Forms.AdvancedQuery pesquisa = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "CadClientes", "Clientes");
                    pesquisa.AddColumn("Código", "CODCLI", 90);
                    pesquisa.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                    pesquisa.AddColumn("Fantasia", "FANTASIA", 200);
                    pesquisa.AddColumn("CNPJ", "CNPJ", 110);
                    pesquisa.AddColumn("CPF", "CPF", 100);
                    pesquisa.Table = "CDCLIENTES";
                    pesquisa.Sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, CNPJ, CPF FROM CDCLIENTES";
                    pesquisa.AditionalFilter = "INATIVO = 'N' OR INATIVO IS NULL";

                    if (!pesquisa.Confirmed())
                    {
                        return;
                    }
                    Cod = pesquisa.ID.ToString();
                }

                int codigo = ConvertValue.ToInt(Cod);
                DataSet dsCliente = Global.db.Dados.AsDataset(sql + " WHERE CODCLI = " + codigo.ToString());

                if (dsCliente.Tables.Count == 0 || dsCliente.Tables[0].Rows.Count == 0)
                {
                    if (exibeMensagem)
                    {
                        Msg.Information("Cliente não encontrado. Favor verificar!");
                    }
                    txtCodCli.Text = "";
                    txtCli.Text = "";
                    txtEnderecoCliente.Text = "";
                    dadosCliente = new DadosCliente();
                    return;
                }

                // Compared before clsNota.Fat.CodCli is overwritten below. This decides whether
                // the delivery address is replaced.
                bool trocouCliente = codigo != clsNota.Fat.CodCli;

                txtCodCli.AsInt = codigo;
                txtCli.Text = ConvertValue.ToString("RAZAOSOCIAL", dsCliente);
                txtEnderecoCliente.Text = ConvertValue.ToString("ENDERECO", dsCliente) + ", " + ConvertValue.ToString("NRCASA", dsCliente) + " - " +
                                          ConvertValue.ToString("BAIRRO", dsCliente) + " - " + ConvertValue.ToString("CIDADE", dsCliente) + "/" +
                                          ConvertValue.ToString("ESTADO", dsCliente);

                clsNota.Fat.CodCli = codigo;
                clsNota.Fat.ClienteProdRural = ConvertValue.ToString("PRODUTOR_RURAL", dsCliente) == "S";
                getDadosCli(dsCliente);

                string uf = ConvertValue.ToString("ESTADO", dsCliente).ToUpper();
                string ie = ConvertValue.ToString("IE", dsCliente).Trim().ToUpper();
                // UF "EX" marks a foreign customer: the IE indicator is 9 and the RG is used as
                // the foreign document.
                if (uf == "EX")
                {
                    IndIE = 9;
                    DocEstrangeiro = ConvertValue.ToString("RG", dsCliente);
                }
                else
                {
                    // Without an IE the indicator is 9, an IE starting with "ISENT" gives 2, and
                    // any other IE gives 1.
                    IndIE = ie == "" ? 9 : (ie.StartsWith("ISENT") ? 2 : 1);
                    DocEstrangeiro = null;
                }

                // The delivery address follows the customer only when the customer changed or no
                // delivery address was typed, so a manual address on the same customer survives a
                // re-lookup.
                if (trocouCliente || txtEnderecoEntrega.Text == "")
                {
                    txtEnderecoEntrega.Text = ConvertValue.ToString("ENDERECO", dsCliente);
                    txtNrEntrega.Text = ConvertValue.ToString("NRCASA", dsCliente);
                    txtComplemento.Text = ConvertValue.ToString("COMPLEMENTO", dsCliente);
                    txtBairro.Text = ConvertValue.ToString("BAIRRO", dsCliente);
                    cmbUFEntrg.Text = uf;
                    CarregarComboMunicipios(cmbMunicipioEntrg, uf);
                    cmbMunicipioEntrg.Text = ConvertValue.ToString("CIDADE", dsCliente);
                    txtCEP.Text = ConvertValue.ToString("CEP", dsCliente);
                    txtTelefone.Text = ConvertValue.ToString("FONE", dsCliente);

                    // The destination index is 2 for "EX", 1 when the UF differs from the store's
                    // UF, and 0 otherwise. preencheCapaNota stores it plus one.
                    chkIdDest.SelectedIndex = uf == "EX" ? 2 : (uf != "" && Global.aUFLoja != "" && uf != Global.aUFLoja.ToUpper() ? 1 : 0);
                    // The final-consumer box is ticked exactly when the customer has no IE
                    // (indicator 9).
                    ckConsFinal.Checked = IndIE == 9;
                }

                descMaxAutorizado = FNC.getDescontoMaximo(clsNota.Fat.ClienteProdRural, false);
                if (trocouCliente && dr != null)
                {
                    dr.razaoSocialCapa = "";
                }
            }
            catch (Exception ex)
            {
                Global.log.Save(" PesquisaCliente_" + ex.Source);
            }
        }

        /// <summary>
        /// Loads the exit location from EMPRESA, or through the search when the code is 0. The same
        /// code already loaded is skipped unless SempreVerificar is set, and the chosen code is
        /// saved to the registry as the next default.
        /// </summary>
        private void PesquisaLoja(int Cod, bool SempreVerificar)
        {
            try
            {
                if (!SempreVerificar && Cod != 0 && Cod == codLojaPesquisada)
                {
                    return;
                }

                if (Cod == 0)
                {
                    Draberix.Forms.AdvancedQuery pesquisa = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Emissao", "PesquisaLoja");
                    pesquisa.AddColumn("Código", "CODLOJA", 90);
                    pesquisa.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                    pesquisa.AddColumn("Cidade", "CIDADE", 150);
                    pesquisa.Table = "EMPRESA";
                    pesquisa.Sql = "SELECT CODLOJA, RAZAOSOCIAL, CIDADE FROM EMPRESA";

                    if (!pesquisa.Confirmed())
                    {
                        return;
                    }
                    Cod = pesquisa.ID.ToInt();
                }

                DataSet dsLoja = Global.db.Dados.AsDataset("SELECT * FROM EMPRESA WHERE CODLOJA = " + Cod.ToString());
                if (dsLoja.Tables.Count == 0 || dsLoja.Tables[0].Rows.Count == 0)
                {
                    Msg.Information("Local de saída não encontrado. Favor verificar!");
                    txtCodLocal.Text = "";
                    LimparCamposLoja();
                    codLojaPesquisada = 0;
                    return;
                }

                txtCodLocal.AsInt = Cod;
                txtEndLocal.Text = ConvertValue.ToString("ENDERECO", dsLoja);
                txtNrSaida.Text = ConvertValue.ToString("NRCASA", dsLoja);
                txtBairroLocal.Text = ConvertValue.ToString("BAIRRO", dsLoja);
                cmbUFSaidaMerc.Text = ConvertValue.ToString("ESTADO", dsLoja);
                // The municipality list is reloaded for the location's UF before the city is set,
                // so that codigoIbgeMunicipio can find it.
                CarregarComboMunicipios(cmbMunicipioSaidaMerc, cmbUFSaidaMerc.Text);
                cmbMunicipioSaidaMerc.Text = ConvertValue.ToString("CIDADE", dsLoja);
                txtCEPLocal.Text = ConvertValue.ToString("CEP", dsLoja);
                txtFoneLocal.Text = ConvertValue.ToString("FONE", dsLoja);
                txtCNPJLocal.Text = ConvertValue.ToString("CNPJ", dsLoja);
                txtIELocal.Text = ConvertValue.ToString("IE", dsLoja);
                codLojaPesquisada = Cod;

                Global.Reg.EditKey("CODLOJASAIDA", Cod);
                Global.Reg.Save();
            }
            catch (Exception ex)
            {
                Global.log.Save(" PesquisaLoja_" + ex.Source);
            }
        }

        /// <summary>
        /// Loads a carrier into the transport fields, or through the search when the code is 0.
        /// Repeated codes are skipped unless SempreVerificar is set, and an unknown code clears the
        /// fields.
        /// </summary>
        private void PesquisaTransportadora(int Cod, bool SempreVerificar)
        {
            try
            {
                if (!SempreVerificar && Cod != 0 && Cod == codTranspPesquisada)
                {
                    return;
                }

                if (Cod == 0)
                {
                    Draberix.Forms.AdvancedQuery pesquisa = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Emissao", "PesquisaTransportadora");
                    pesquisa.AddColumn("Código", "CODTRANS", 90);
                    pesquisa.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                    pesquisa.AddColumn("Fantasia", "FANTASIA", 200);
                    pesquisa.Table = "CDTRANSPORTADORA";
                    pesquisa.Sql = "SELECT CODTRANS, RAZAOSOCIAL, FANTASIA FROM CDTRANSPORTADORA";
                    pesquisa.AditionalFilter = "INATIVO = 'N' OR INATIVO IS NULL";

                    if (!pesquisa.Confirmed())
                    {
                        return;
                    }
                    Cod = pesquisa.ID.ToInt();
                }

                DataSet dsTransp = Global.db.Dados.AsDataset("SELECT * FROM CDTRANSPORTADORA WHERE CODTRANS = " + Cod.ToString());
                if (dsTransp.Tables.Count == 0 || dsTransp.Tables[0].Rows.Count == 0)
                {
                    Msg.Information("Transportadora não encontrada. Favor verificar!");
                    txtCodTransp.Text = "";
                    LimparCamposTransp();
                    codTranspPesquisada = 0;
                    return;
                }

                txtCodTransp.AsInt = Cod;
                txtRazaoTransp.Text = ConvertValue.ToString("RAZAOSOCIAL", dsTransp);
                txtFantasiaTransp.Text = ConvertValue.ToString("FANTASIA", dsTransp);
                txtEndTransp.Text = ConvertValue.ToString("ENDERECO", dsTransp);
                txtNrTransp.Text = ConvertValue.ToString("NRCASA", dsTransp);
                txtBairroTransp.Text = ConvertValue.ToString("BAIRRO", dsTransp);
                txtCidadeTransp.Text = ConvertValue.ToString("CIDADE", dsTransp);
                txtUFTransp.Text = ConvertValue.ToString("UF", dsTransp);
                txtCEPTransp.Text = ConvertValue.ToString("CEP", dsTransp);
                txtFoneTransp.Text = ConvertValue.ToString("FONE", dsTransp);
                txtCNPJTransp.Text = ConvertValue.ToString("CNPJ", dsTransp);
                txtIETransp.Text = ConvertValue.ToString("IE", dsTransp);
                txtRGTransp.Text = ConvertValue.ToString("RG", dsTransp);
                txtCPFTransp.Text = ConvertValue.ToString("CPF", dsTransp);
                codTranspPesquisada = Cod;
            }
            catch (Exception ex)
            {
                Global.log.Save(" PesquisaTransportadora_" + ex.Source);
            }
        }
        #endregion [ FIM PESQUISAS ]

        #region [ ------------------NOTA COMPLEMENTAR----- ]
        /// <summary>
        /// Finds the note being complemented, either by IDNFFAT or by note number, among the NF-e
        /// form's notes with CODSTATUSNFE 7 and a status other than 'CA'. On success it fills the
        /// labels and enables the form. Otherwise it resets idNotaCompl to -1 and disables the
        /// form.
        /// </summary>
        private void pesquisarNotaCompl(int valor, tipoPesqNota tipoPesquisa)
        {
            try
            {
                string sql = "SELECT IDNFFAT, CODNOTA, SERIE, DTEMISSAO, CODCLI, NOMECLI, CHAVEACESSO, TOTVLRNOTA FROM NFFAT " +
                             "WHERE CODSTATUSNFE = 7 AND STATUS <> 'CA' AND CODFORM = " + Global.db.Param.Vendas.CodFormNfe.ToString();

                if (valor == 0)
                {
                    Draberix.Forms.AdvancedQuery pesquisa = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "Emissao", "PesquisaNotaComplementada");
                    pesquisa.AddColumn("Id", "IDNFFAT", 60);
                    pesquisa.AddColumn("Nr. Nota", "CODNOTA", 80);
                    pesquisa.AddColumn("Série", "SERIE", 50);
                    pesquisa.AddColumn("Emissão", "DTEMISSAO", 90);
                    pesquisa.AddColumn("Cliente", "NOMECLI", 240);
                    pesquisa.AddColumn("Valor", "TOTVLRNOTA", 90, HorizontalAlignment.Right, "N2", true);
                    pesquisa.Table = "NFFAT";
                    pesquisa.Sql = sql;

                    if (!pesquisa.Confirmed())
                    {
                        return;
                    }
                    valor = pesquisa.ID.ToInt();
                    // A pick from the search always returns an id, so the lookup switches to id
                    // mode whatever the caller asked for.
                    tipoPesquisa = tipoPesqNota.ID;
                }

                string filtro = tipoPesquisa == tipoPesqNota.ID ? " AND IDNFFAT = " + valor.ToString() : " AND CODNOTA = " + valor.ToString();
                // Ordered newest first. When a note number matches more than one note, the one
                // with the highest IDNFFAT comes first.
                DataSet dsNota = Global.db.Dados.AsDataset(sql + filtro + " ORDER BY IDNFFAT DESC");

                if (valor == 0 || dsNota.Tables.Count == 0 || dsNota.Tables[0].Rows.Count == 0)
                {
                    if (valor != 0)
                    {
                        Msg.Information("NF-e autorizada não encontrada. Favor verificar!");
                    }
                    idNotaCompl = -1;
                    ultNotaComplPesq = null;
                    lblSerie.Text = "";
                    lblChaveAcesso.Text = "";
                    lblCliente.Text = "";
                    lblValor.Text = "";
                    lblEmissao.Text = "";
                    setaControlesNotaComplementar(false);
                    return;
                }

                idNotaCompl = ConvertValue.ToInt("IDNFFAT", dsNota);
                txtNrNotaComplementada.Text = ConvertValue.ToString("CODNOTA", dsNota);
                ultNotaComplPesq = txtNrNotaComplementada.Text;
                lblSerie.Text = ConvertValue.ToString("SERIE", dsNota);
                lblChaveAcesso.Text = ConvertValue.ToString("CHAVEACESSO", dsNota);
                lblCliente.Text = ConvertValue.ToString("CODCLI", dsNota) + " - " + ConvertValue.ToString("NOMECLI", dsNota);
                lblValor.Text = ConvertValue.ToDecimal("TOTVLRNOTA", dsNota).ToString("N2");
                lblEmissao.Text = ConvertValue.ToDateTime("DTEMISSAO", dsNota).ToShortDateString();

                // Only a new note copies the customer and builds the observation from the
                // complemented note. An existing note keeps its saved values.
                if (StatusForm == enmStatusForm.Insert)
                {
                    PesquisaCliente(ConvertValue.ToString("CODCLI", dsNota), true);
                    InicializaObs();
                }

                setaControlesNotaComplementar(true);
            }
            catch (Exception ex)
            {
                Global.log.Save(" pesquisarNotaCompl_" + ex.Source);
            }
        }

        /// <summary>
        /// Turns the editable parts of the form on or off together. The customer group and the form
        /// model controls are always disabled here, because a complementary note takes them from
        /// the note it complements.
        /// </summary>
        private void setaControlesNotaComplementar(bool habilita)
        {
            grpIdentNota.Enabled = habilita;
            groupBox1.Enabled = habilita;
            grpObs.Enabled = habilita;
            grpCliente.Enabled = false;
            tbItens.Enabled = habilita;
            tbEntrega.Enabled = habilita;
            tbTransportadora.Enabled = habilita;
            tbVeiculos.Enabled = habilita;
            tbInfAdic.Enabled = habilita;
            btnConfirmar.Enabled = habilita;

            txtNrMod.Enabled = false;
            btnNrMod.Enabled = false;
            btnCadMod.Enabled = false;

            txtBaseICMS.Enabled = habilita;
            txtVlrICMS.Enabled = habilita;
            txtSubsTrib.Enabled = habilita;
            txtVlrSub.Enabled = habilita;
            txtTotNota.Enabled = habilita;
        }
        #endregion [ FIM NOTA COMPLEMENTAR ]

        #region [ ------------------ALTERAÇÃO DA NOTA----- ]
        /// <summary>
        /// Opens the saved note and loads every header field back into clsNota.Fat and the
        /// controls. It undoes the mappings preencheCapaNota applied to indexes, codes and nulls.
        /// </summary>
        private void CarregaValoresAlteracao()
        {
            nota.Open(ID.ToInt());
            NFFAT tab = nota.Tab;

            clsNota.Fat.CodCli = tab.CODCLI;
            clsNota.Fat.CodModelo = tab.CODFORM;
            clsNota.Fat.CodTipoNf = tab.TIPONF;
            clsNota.Fat.nfImportada = tab.NFIMPORTADA;
            clsNota.Fat.CodTipoNotaEntradaSaida = tab.TIPOES == "E" ? 0 : 1;
            // The items-per-page limit comes from the form model and is never below 1, which
            // simulaPaginas relies on.
            clsNota.Fat.NrMaxItensPagina = Math.Max(1, Global.db.Dados.SQL("SELECT NRITENSPAGINA FROM CDFORMULARIOS WHERE CODFORM = " + tab.CODFORM.ToString()).ToInt());

            txtNrMod.AsInt = tab.CODFORM;
            txtModelo.Text = tab.MODELOFORM;
            txtSerie.Text = tab.SERIE;
            txtSubSerie.Text = tab.SUBSERIE;
            txtNrNota.AsInt = tab.CODNOTA;
            txtCodTipoNota.AsInt = tab.TIPONF;
            txtTipoNota.Text = tab.DESCRTIPONF;
            cmbTipoES.SelectedIndex = tab.TIPOES == "E" ? 0 : 1;
            txtEmissao.AsDateTime = tab.DTEMISSAO;
            txtDtSaida.AsDateTime = tab.DTSAIDA;
            // DateTime.MinValue stands for no departure time, matching horaSaida, and is shown as
            // an empty box.
            txtHrSaida.Text = tab.HRSAIDA != DateTime.MinValue ? tab.HRSAIDA.ToString("HH:mm") : "";

            txtCodCli.AsInt = tab.CODCLI;
            codCliAnterior = tab.CODCLI;
            txtCli.Text = tab.NOMECLI;
            IndIE = tab.INDIE;
            DocEstrangeiro = tab.DOCESTRANGEIRO;
            ckConsFinal.Checked = tab.INDFINAL == 1;
            // Stored 9 goes back to index 4. Other values are capped at the last combo item, so an
            // out-of-range value cannot throw.
            cbxIndPres.SelectedIndex = tab.INDPRES == 9 ? 4 : Math.Min(tab.INDPRES, cbxIndPres.Items.Count - 1);
            // The intermediary indicator is restored only when the presence index is above 1.
            if (cbxIndPres.SelectedIndex > 1)
            {
                cmbIndIntermed.SelectedIndex = Math.Min(tab.INDINTERMED, cmbIndIntermed.Items.Count - 1);
            }
            if (tab.CODINTERMEDIADOR > 0)
            {
                txtCodIntermed.AsInt = tab.CODINTERMEDIADOR;
                InsereIntermediador(tab.CODINTERMEDIADOR, false);
            }
            // The stored destination starts at 1, so it returns to index IDDEST - 1. A value of 0
            // leaves no selection.
            chkIdDest.SelectedIndex = tab.IDDEST > 0 ? Math.Min(tab.IDDEST - 1, chkIdDest.Items.Count - 1) : -1;

            txtObs.Text = tab.OBSNOTA;
            txtInfAdic.Text = tab.INFOADIC;
            txtInfAdicFisco.Text = tab.INFOADICFISCO;

            txtEnderecoEntrega.Text = tab.ENDENTRG;
            txtNrEntrega.Text = tab.NRCASAENTRG;
            txtComplemento.Text = tab.COMPLENTRG;
            txtBairro.Text = tab.BAIRROENTRG;
            cmbUFEntrg.Text = tab.UFENTRG;
            cmbMunicipioEntrg.Text = tab.CIDADEENTRG;
            txtCEP.Text = tab.CEPENTRG;
            txtTelefone.Text = tab.TELENTRG;
            txtCNPJEntrega.Text = tab.CNPJENTRG;
            txtCpfEntrega.Text = tab.CPFENTRG;
            txtIEEntrega.Text = tab.IEENTRG;
            // The load type is matched by its leading digit followed by a space, so stored 3
            // selects the item whose text starts with "3 ".
            for (int i = 0; i < cmbTipoTransporte.Items.Count; i++)
            {
                if (cmbTipoTransporte.Items[i].ToString().StartsWith(tab.IND_CARGA.ToString() + " "))
                {
                    cmbTipoTransporte.SelectedIndex = i;
                }
            }

            txtCodTransp.Text = tab.CODTRANS != 0 ? tab.CODTRANS.ToString() : "";
            // Seeding the lookup caches with the stored codes keeps a later lookup of the same
            // code from overwriting the saved carrier and exit data.
            codTranspPesquisada = tab.CODTRANS;
            txtRazaoTransp.Text = tab.RAZAOTRANS;
            txtFantasiaTransp.Text = tab.FANTASIATRANS;
            txtEndTransp.Text = tab.ENDTRANS;
            txtNrTransp.Text = tab.NRCASATRANS;
            txtBairroTransp.Text = tab.BAIRROTRANS;
            txtCidadeTransp.Text = tab.CIDADETRANS;
            txtUFTransp.Text = tab.UFTRANS;
            txtCEPTransp.Text = tab.CEPTRANS;
            txtFoneTransp.Text = tab.TELTRANS;
            txtCNPJTransp.Text = tab.CNPJTRANS;
            txtIETransp.Text = tab.IETRANS;
            txtCPFTransp.Text = tab.CPFTRANS;
            txtRGTransp.Text = tab.RGTRANS;

            int contaFrete = ConvertValue.ToInt(tab.CONTAFRETE);
            // Reverses CONTAFRETE: "1" selects index 0, and anything outside the combo's range
            // leaves no selection.
            cmbContaFrete.SelectedIndex = contaFrete > 0 && contaFrete <= cmbContaFrete.Items.Count ? contaFrete - 1 : -1;
            txtVlrFrete.AsDecimal = tab.TOTVLRFRETE;
            txtVlrSegur.AsDecimal = tab.TOTVLRSEGURO;
            chkPesoBruto.Checked = tab.AUTOSOMAPESOBRUTO;
            chkPesoLiquido.Checked = tab.AUTOSOMAPESOLIQ;
            chkQuantidade.Checked = tab.AUTOSOMAQTDE;
            txtPesoBruto.AsDecimal = tab.PESOBRUTOFRETE;
            txtPesoLiq.AsDecimal = tab.PESOLIQFRETE;
            txtQtdeCarga.AsDecimal = tab.QTDEFRETE;
            txtEspecie.Text = tab.ESPECIEFRETE;
            txtMarca.Text = tab.MARCAFRETE;
            txtNumero.Text = tab.NRFRETE;

            bool temReboque = tab.REBOQUES != null && tab.REBOQUES.Tab.Count > 0;
            // The vehicle group is ticked when either a plate or a trailer was saved, and the
            // vehicle box only when a plate was.
            chkVeiculo_Reboque.Checked = !string.IsNullOrEmpty(tab.PLACATRANS) || temReboque;
            chkVeiculo.Checked = !string.IsNullOrEmpty(tab.PLACATRANS);
            txtPlacaVeiculo.Text = tab.PLACATRANS;
            cmbUFPlacaVeiculo.Text = tab.UFPLACATRANS;
            txtRNTCVeiculo.Text = tab.RNTCTRANS;
            if (temReboque)
            {
                carregaReboque(tab, 0, chkReboque1, txtPlacaReboque1, cmbUFReboque1, txtRNTCReboque1);
                carregaReboque(tab, 1, chkReboque2, txtPlacaReboque2, cmbUFReboque2, txtRNTCReboque2);
                carregaReboque(tab, 2, chkReboque3, txtPlacaReboque3, cmbUFReboque3, txtRNTCReboque3);
                carregaReboque(tab, 3, chkReboque4, txtPlacaReboque4, cmbUFReboque4, txtRNTCReboque4);
                carregaReboque(tab, 4, chkReboque5, txtPlacaReboque5, cmbUFReboque5, txtRNTCReboque5);
            }
            chkVagao.Checked = !string.IsNullOrEmpty(tab.VAGAO);
            txtVagao.Text = tab.VAGAO;
            chkBalsa.Checked = !string.IsNullOrEmpty(tab.BALSA);
            txtBalsa.Text = tab.BALSA;

            txtCodLocal.Text = tab.CODLOJASAIDA != 0 ? tab.CODLOJASAIDA.ToString() : "";
            codLojaPesquisada = tab.CODLOJASAIDA;
            txtEndLocal.Text = tab.ENDSAIDA;
            txtNrSaida.Text = tab.NRCASASAIDA;
            txtBairroLocal.Text = tab.BAIRROSAIDA;
            cmbUFSaidaMerc.Text = tab.UFSAIDA;
            cmbMunicipioSaidaMerc.Text = tab.CIDADESAIDA;
            txtCEPLocal.Text = tab.CEPSAIDA;
            txtFoneLocal.Text = tab.TELSAIDA;
            txtCNPJLocal.Text = tab.CNPJSAIDA;
            txtIELocal.Text = tab.IESAIDA;

            txtNotaEmp.Text = tab.EMPENHO;
            txtPedido.Text = tab.PEDIDO;
            txtContrato.Text = tab.CONTRATO;
            txtUfSaidaExportacao.Text = tab.UFSAIDAEXPORTACAO;
            txtEmbarqueTransposicao.Text = tab.LOCALEXPORTACAO;
            txtLocalDespacho.Text = tab.LOCALDESPACHO;

            // Only positive ids are stored as the complemented note. Anything else becomes -1, the
            // value used elsewhere for none.
            idNotaCompl = tab.IDNFFATCOMPLEMENTADA > 0 ? tab.IDNFFATCOMPLEMENTADA : -1;
            if (NfeComplementar)
            {
                if (idNotaCompl > 0)
                {
                    pesquisarNotaCompl(idNotaCompl, tipoPesqNota.ID);
                }

                // A complementary note's totals are restored from the header, because
                // PrintCalculos does not recompute them when the note has no items.
                txtBaseICMS.AsDecimal = tab.TOTBASEICMS;
                txtVlrICMS.AsDecimal = tab.TOTVLRICMS;
                txtSubsTrib.AsDecimal = tab.TOTBASEICMSSUBST;
                txtVlrSub.AsDecimal = tab.TOTVLRICMSSUBST;
                txtTotNota.AsDecimal = tab.TOTVLRNOTA;
            }
        }

        /// <summary>
        /// Fills one trailer slot from the stored list when that position exists. Missing positions
        /// leave the slot as it was.
        /// </summary>
        private void carregaReboque(NFFAT tab, int indice, CheckBox chk, talsatorTextBox placa, talsatorCombobox uf, talsatorTextBox rntc)
        {
            if (indice < tab.REBOQUES.Tab.Count)
            {
                chk.Checked = true;
                placa.Text = tab.REBOQUES.Tab[indice].PLACA;
                uf.Text = tab.REBOQUES.Tab[indice].UF;
                rntc.Text = tab.REBOQUES.Tab[indice].RNTC;
            }
        }

        /// <summary>
        /// Resets the vendor and CFOP lists to a single entry each, taken from the first item with
        /// a vendor and the first item with a non-zero CFOP.
        /// </summary>
        private void carregaVendedorCfopItens()
        {
            lstVendedores.Items.Clear();
            clsNota.VendList.Clear();
            lstCFOP.Items.Clear();
            clsNota.CfopList.Clear();

            clsNota._ItemNota itemVendedor = clsNota.Fat.Itens.Find(i => i.Prdt.CodVendedor != 0);
            if (itemVendedor != null)
            {
                lstVendedores.Items.Add(itemVendedor.Dado.Vendedor);
                clsNota.VendList.Add(new clsNota.Vendedores(itemVendedor.Prdt.CodVendedor));
                lblVendedor.Text = itemVendedor.Dado.Vendedor;
            }

            clsNota._ItemNota itemCfop = clsNota.Fat.Itens.Find(i => ConvertValue.ToInt(i.Dado.CFOP.Codigo) != 0);
            if (itemCfop != null)
            {
                int codCfop = ConvertValue.ToInt(itemCfop.Dado.CFOP.Codigo);
                lstCFOP.Items.Add(codCfop.ToString());
                clsNota.CfopList.Add(new clsNota.CFOP(codCfop));
                lblCfop.Text = Global.db.Dados.SQL("SELECT NATUREZA FROM CDCFOP WHERE CODCFOP = " + codCfop.ToString()).ToString();
            }
        }

        /// <summary>
        /// Appends the access key to the window title once. The Contains check stops repeated calls
        /// from adding it again, and nothing is added while the key is empty.
        /// </summary>
        private void exibeChaveAcesso(bool exibe)
        {
            string chave = nota.Tab.CHAVEACESSO;
            if (exibe && !string.IsNullOrEmpty(chave) && !Text.Contains(chave))
            {
                Text = Text + " - Chave de acesso: " + chave;
            }
        }
        #endregion [ FIM ALTERAÇÃO DA NOTA ]

        #region [ ------------------MUNICÍPIOS------------- ]
        /// <summary>
        /// Reloads both municipality combos from the UF currently chosen in each one.
        /// </summary>
        private void CarregarCombosMunicipios()
        {
            CarregarComboMunicipios(cmbMunicipioEntrg, cmbUFEntrg.Text);
            CarregarComboMunicipios(cmbMunicipioSaidaMerc, cmbUFSaidaMerc.Text);
        }

        /// <summary>
        /// Replaces a combo's municipality list with the cities of the given UF while keeping the
        /// city text already typed. It stores the loaded dataset for later code lookups; any combo
        /// other than the delivery one is treated as the exit combo. An empty UF gives an empty
        /// list.
        /// </summary>
        private void CarregarComboMunicipios(talsatorCombobox combo, string uf)
        {
            try
            {
                string municipio = combo.Text;
                DataSet dsMunicipios = string.IsNullOrEmpty(uf) ? new DataSet() : Municipios.GetDataSetMunicipios(uf.ToUpper());

                combo.Items.Clear();
                for (int i = 0; dsMunicipios.Tables.Count > 0 && i < dsMunicipios.Tables[0].Rows.Count; i++)
                {
                    combo.Items.Add(ConvertValue.ToString("MUNICIPIO", i, dsMunicipios));
                }
                combo.Text = municipio;

                if (combo == cmbMunicipioEntrg)
                {
                    dsMunicipiosEntrega = dsMunicipios;
                }
                else
                {
                    dsMunicipiosSaida = dsMunicipios;
                }
            }
            catch (Exception x)
            {
                Global.log.Save("Erro ao carregar municípios cadastrados \nSrc: " + x.Source, x);
            }
        }

        /// <summary>
        /// Returns the CODIBGE of the row whose MUNICIPIO matches the name, ignoring case. It
        /// returns null when no row matches or nothing is loaded.
        /// </summary>
        private string codigoIbgeMunicipio(DataSet dsMunicipios, string municipio)
        {
            for (int i = 0; dsMunicipios.Tables.Count > 0 && i < dsMunicipios.Tables[0].Rows.Count; i++)
            {
                if (string.Equals(ConvertValue.ToString("MUNICIPIO", i, dsMunicipios), municipio, StringComparison.OrdinalIgnoreCase))
                {
                    return ConvertValue.ToString("CODIBGE", i, dsMunicipios);
                }
            }
            return null;
        }
        #endregion [ FIM MUNICÍPIOS ]

        #region [ ------------------AUXILIARES------------- ]
        /// <summary>
        /// Makes Enter move focus to the next control in tab order. The key is marked handled and
        /// suppressed, so the control itself does not receive it.
        /// </summary>
        private void ProximoCampo(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl((Control)sender, true, true, true, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enables or disables a transport group. Disabling also clears its direct text boxes and
        /// combo selections, so hidden values are not saved. Controls nested inside other
        /// containers are not cleared.
        /// </summary>
        private void HabilitaGrupoTransporte(GroupBox grupo, bool habilita)
        {
            grupo.Enabled = habilita;
            if (!habilita)
            {
                foreach (Control ctr in grupo.Controls)
                {
                    if (ctr is TextBox)
                    {
                        ctr.Text = "";
                    }
                    else if (ctr is ComboBox)
                    {
                        ((ComboBox)ctr).SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the masked box's full text, mask characters included, when it holds any letter
        /// or digit. A box showing only mask literals such as "(  )    -" returns an empty string.
        /// </summary>
        private string valorMascara(MaskedTextBox campo)
        {
            string digitos = new string(campo.Text.Where(char.IsLetterOrDigit).ToArray());
            return digitos == "" ? "" : campo.Text;
        }

        /// <summary>
        /// Combines the departure time typed as HH:mm with the departure date, or with the emission
        /// date when no departure date is set. Text such as "14:30" gives that day at 14:30, and
        /// anything that does not parse gives DateTime.MinValue.
        /// </summary>
        private DateTime horaSaida()
        {
            DateTime hora;
            if (DateTime.TryParseExact(txtHrSaida.Text, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out hora))
            {
                DateTime data = txtDtSaida.AsDateTime != DateTime.MinValue ? txtDtSaida.AsDateTime : txtEmissao.AsDateTime;
                return data.Date.Add(hora.TimeOfDay);
            }
            return DateTime.MinValue;
        }
        #endregion [ FIM AUXILIARES ]
    }
}
