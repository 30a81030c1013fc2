using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Draberix.Models;
using Draberix.Dialog;
using Draberix.Controls;
using Draberix.Framework.Data;
using Draberix.Forms;
using Draberix.Help;
using Draberix.Security;
using Draberix.Serialization;
using Draberix.Class;
using Draberix.Database;
using Draberix.Functions;
using Draberix.Framework.Core;
using Draberix.Solus;

using DALBEREN;

namespace DALBEREN.Nota
{
    /// <summary>
    /// Formulario que realiza as operações de exclusão(Cancelar ou Estornar) 
    /// Notas de um determinado cliente no período especificado.
    /// </summary>
    public partial class frmOperNota : mdlBaseEdit
    {
        private GroupBox grpOperNota;
        private GroupBox grpCliente;
        private GroupBox grpNota;
        private kcmListview lstNotas;
        private Label lblRazaoSocial;
        private Label lblCodCli;
        private Label lblExibiRazaoSocial;
        private Button btnVincCli;
        private kcmTextBox txtCodCli;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem selecionarTodosToolStripMenuItem;
        private ToolStripMenuItem desmarcarTodosToolStripMenuItem;
        private GroupBox groupBox1;
        private Label label2;
        private DateTimePicker dtFim;
        private DateTimePicker dtInicio;
        private Button btnPesquisar;
        private IContainer components = null;
        /// <summary>
        /// Identificador que exibe se o parâmetro está ou não definido para geração de NFe.
        /// </summary>
        private bool geraNFe = false;        
        /// <summary>
        /// Tipo de geração de NFe definida nos parâmetros do sistema.
        /// </summary>
        private Draberix.Solus.Param.enmTipoNFe tipoNFe = Draberix.Solus.Param.enmTipoNFe.DRABERIX_NFW;
        
        /// <summary>
        /// Enum responsável por discriminar o nome de algumas 
        /// opções do menu de contexto.
        /// </summary>
        private enum enmOperNota : int
        {
            CANCELAMENTO = 0,
            ESTORNO = 1
        }

        /// <summary>
        /// Enum responsável por discriminar qual será o status para o qual
        /// as notas têm a finalidade de serem atualizadas.
        /// </summary>
        private enum enmAlterStatus : int
        {
            /// <summary>
            /// AlteraStatusNFe writes CODSTATUSNFE 5, 10, 9 and 1 for these members in that order;
            /// the enum's own integer values are never stored.
            /// </summary>
            AGUARDANDO_CANCELAMENTO = 0,
            CANCELADO = 1,
            CANCELADO_SOLUS = 2,
            ABERTO = 3
        }

        /// <summary>
        /// Enum do tipo de operação para nota selecionada.
        /// </summary>
        private enmOperNota operNota = enmOperNota.CANCELAMENTO;

        /// <summary>
        /// Construtor do formulário de operações em nota, para que seja determinado o 
        /// título do formulário/grupo onde o grid de notas está localizado.
        /// </summary>
        /// <param name="_estorno">Se for operação de estorno.</param>
        /// <param name="_cancelamento">Se for operação de cancelamento.</param>
        public frmOperNota(bool _estorno, bool _cancelamento)
        {
            InitializeComponent();
            // Parameters are read once here, so changes made after the form opens are not seen.
            this.geraNFe = Global.db.Param.Vendas.GeraNFE;
            this.tipoNFe = Global.db.Param.Vendas.TipoNFE;

            // Cancellation is checked first, so it wins when both flags are true, and stays the
            // default when neither is.
            if (_cancelamento)
                this.operNota = enmOperNota.CANCELAMENTO;
            else if (_estorno)
                this.operNota = enmOperNota.ESTORNO;
        }

        /// <summary>
        /// Método responsável por carregar as colunas da lsitview.
        /// </summary>
        private void CarregaColunas()
        {
            lstNotas.Clear();
            // The keys IDNFFAT, CODNOTA and SERIE are read back with getField by OperCancelamento
            // and OperEstorno, so they must keep these names.
            this.lstNotas.AddColumn("Código", "IDNFFAT", 60);
            lstNotas.AddColumn("CodNota", "CODNOTA", 60);
            lstNotas.AddColumn("Status", "STATUS", 120);
            this.lstNotas.AddColumn("Cliente", "NOMECLI", 180);
            this.lstNotas.AddColumn("Tipo Nota", "DESCRTIPONF", 95);
            // Width 0 hides the series but keeps it in the row for the tax authority query.
            this.lstNotas.AddColumn("Série", "SERIE", 0);
        }

        /// <summary>
        /// Método para realizar a operação de exclusão da nota específica.
        /// </summary>
        public override void ToConfirm()
        {
            // Checked boxes, not the selected rows, decide which invoices are processed.
            if (lstNotas.CheckedIndices.Count > 0)
            {
                string msg = "";
                if (operNota == enmOperNota.CANCELAMENTO)
                    msg = "Deseja realmente cancelar as notas selecionadas?";
                else if (operNota == enmOperNota.ESTORNO)
                    msg = "Deseja realmente estornar as notas selecionadas?";

                if (Msg.Question(msg))
                {
                    // An administrator login is required before any change; if it fails, nothing
                    // runs and the grid is not refreshed.
                    LoginAdm login = new LoginAdm(Global.db.Dados, Global.db.dbU);
                    if (login.Show())
                    {
                        bool errou = false;

                        if (operNota == enmOperNota.CANCELAMENTO)
                            errou = this.OperCancelamento();
                        else if (operNota == enmOperNota.ESTORNO)
                            errou = this.OperEstorno();

                        // Only a true return shows this generic message; per-invoice messages are
                        // shown inside the operation methods.
                        if (errou)
                        {
                            if (operNota == enmOperNota.CANCELAMENTO)
                                msg = "Ocorrreu algum erro ao tentar cancelar.";
                            else if (operNota == enmOperNota.ESTORNO)
                                msg = "Ocorrreu algum erro ao tentar estornar.";

                            Msg.Information(msg);
                        }

                        // The grid is refreshed whatever the outcome, without the "not found"
                        // warning. Processed invoices drop out because their status no longer
                        // matches the filter.
                        this.PreencheGrid((int)txtCodCli.AsInt, false);
                    }
                }
            }
            else
                Msg.Warning("Nenhuma nota selecionada.");
        }

        /// <summary>
        /// Método utilizado para pesquisar as notas do cliente no período informado e preencher o grid.
        /// </summary>
        /// <param name="codcli">Código do cliente.</param>
        /// <param name="exibeAlertaNotasEncontradas">Se exibe aviso quando nenhuma nota for encontrada.</param>
        private void PreencheGrid(int codcli, bool exibeAlertaNotasEncontradas)
        {
            String filtro = "";
            DataSet dsProds = new DataSet();

            // Cancellation lists only open ('AB') invoices: those from the NFe form with
            // CODSTATUSNFE 7, and those from any other form with CODSTATUSNFE 1.
            if (operNota == enmOperNota.CANCELAMENTO)
            {
                // BETWEEN includes both ends. The dates use ToShortDateString, which follows the
                // current culture, so the database must accept that format. DISTINCT is needed
                // because the item join returns one row per item, and the inner join hides
                // invoices that have no items.
                filtro = " SELECT DISTINCT N.IDNFFAT, N.CODNOTA, N.NOMECLI,N.CODSTATUSNFE, S.DESCRICAO AS STATUS,  N.DESCRTIPONF, N.SERIE " +
                        " FROM NFFAT N " +
                        " INNER JOIN NFFATITEM I ON N.IDNFFAT = I.IDNFFAT " +
                        " INNER JOIN STATUSNFE S ON S.CODSTATUSNFE = N.CODSTATUSNFE " +
                        " WHERE " +
                        " (" +
                        "     N.STATUS = 'AB' AND " +
                        "     (" +
                        "        (" +
                        "           N.CODSTATUSNFE IN (7) AND " +
                        "           N.CODFORM = " + Global.db.Param.Vendas.CodFormNfe.ToString() +
                        "       ) OR " +
                        "        (" +
                        "           N.CODSTATUSNFE IN (1) AND " +
                        "           N.CODFORM != " + Global.db.Param.Vendas.CodFormNfe.ToString() +
                        "       )" +
                        "     )" +
                        "  ) AND " +
                        "N.CODCLI = " + codcli.ToString() + " AND " +
                        "N.DTEMISSAO BETWEEN '" + dtInicio.Value.ToShortDateString() + "' AND '" + dtFim.Value.ToShortDateString() + "'";
            }
            else if (operNota == enmOperNota.ESTORNO)
            {
                // Reversal lists only cancelled ('CA') invoices with CODSTATUSNFE 1, 3 or 9. There
                // is no STATUSNFE join, so the grid shows fixed text for status.
                filtro = " SELECT DISTINCT N.IDNFFAT, N.CODNOTA, N.NOMECLI,N.CODSTATUSNFE, N.DESCRTIPONF, N.SERIE " +
                        " FROM NFFAT N " +
                        " INNER JOIN NFFATITEM I ON N.IDNFFAT = I.IDNFFAT " +
                        "WHERE (N.STATUS = 'CA' AND N.CODSTATUSNFE IN (1,3,9)) " +
                        " AND N.CODCLI = " + codcli.ToString() +
                        " AND N.DTEMISSAO BETWEEN '" + dtInicio.Value.ToShortDateString() + "' AND '" + dtFim.Value.ToShortDateString() + "'";
            }

            dsProds = Global.db.Dados.AsDataset(filtro);
            if (dsProds.Tables.Count > 0 && dsProds.Tables[0].Rows.Count > 0)
            {
                CarregaColunas();
                for (int i = 0; i < dsProds.Tables[0].Rows.Count; i++)
                {
                    NFe nfe = new NFe();
                    nfe.nf = new bsNFFAT(Global.db.Dados, Global.db.SqlAst);
                    nfe.nf.Tab.CODSTATUSNFE = Draberix.Class.ConvertValue.ToInt("CODSTATUSNFE", i, dsProds);
                    int idnffat = Draberix.Class.ConvertValue.ToInt("IDNFFAT", i, dsProds);

                    // Values must follow the column order set in CarregaColunas.
                    lstNotas.AddItems(new string[] 
                                    { Draberix.Class.ConvertValue.ToString("IDNFFAT", i, dsProds), 
                                      Draberix.Class.ConvertValue.ToString("CODNOTA", i, dsProds), 
                                      (operNota == enmOperNota.ESTORNO) ? "CANCELADA" : Draberix.Class.ConvertValue.ToString("STATUS", i, dsProds), 
                                      Draberix.Class.ConvertValue.ToString("NOMECLI", i, dsProds),
                                      Draberix.Class.ConvertValue.ToString("DESCRTIPONF", i, dsProds), 
                                      Draberix.Class.ConvertValue.ToString("SERIE", i, dsProds)} );
                }

                // The first row gets focus and selection so that keyboard navigation starts there.
                if (lstNotas.Items.Count > 0)
                {
                    lstNotas.Select();
                    lstNotas.Items[0].Focused = true;
                    lstNotas.Items[0].Selected = true;
                }
            }
            else
            {
                if(exibeAlertaNotasEncontradas)
                    Msg.Warning("Nenhuma nota encontrada para este cliente.");

                // On an empty result the columns are loaded again, so the grid shows headers with
                // no rows.
                CarregaColunas();
            }
        }
        
        /// <summary>
        /// Método responsável por marcar e desmarcar todas as notas contidas na 
        /// listview para a operação Cancelar ou Estornar.
        /// </summary>
        /// <param name="aMarcar">Se for true itens são marcados false itens são desmarcados.</param>
        private void MarcarDesmarcar(bool aMarcar)
        {
            // Every row is checked or unchecked, not only the selected ones. An empty list only
            // shows a warning.
            int cont = lstNotas.Items.Count;
            if (cont > 0)
            {
                try
                {
                    for (int i = 0; i < cont; i++)
                        lstNotas.Items[i].Checked = aMarcar;
                    
                }
                catch { }
            }
            else
                Msg.Information("Primeiro selecione um cliente com notas!");
        }

        /// <summary>
        /// Método para realizar a pesquisa limitada em clientes e preencher o campo "cliente" com as informações
        /// necessárias para a operação.
        /// </summary>
        /// <param name="codcli">Caso seja diferente de zero busca o cliente pelo código, caso seja zero abre o 
        /// pesquisador padrão de clientes.</param>
        private void PesquisaCliente(int codcli)
        {
            // With 0 the search dialog opens, and the chosen ID is passed back into this method,
            // which then loads the name by code.
            if (codcli == 0)
            {
                AdvancedQuery advClientes = new AdvancedQuery(Global.db.Dados, "CDCLIENTES", "ConsCliente");
                advClientes.Sql = "SELECT CODCLI, RAZAOSOCIAL, FANTASIA, CPF, CNPJ, NRCARTAO FROM CDCLIENTES";
                advClientes.Table = "CDCLIENTES";
                advClientes.AddColumn("Cod. Cliente", "CODCLI", 90);
                advClientes.AddColumn("Razão Social", "RAZAOSOCIAL", 120);
                advClientes.AddColumn("Fantasia", "FANTASIA", 120);
                advClientes.AddColumn("CPF", "CPF", 90);
                advClientes.AddColumn("CNPJ", "CNPJ", 90);
                advClientes.AddColumn("Núm. Cartão", "NRCARTAO", 90);

                if (advClientes.Confirmed())
                {
                    this.PesquisaCliente(advClientes.ID.ToInt());
                }
            }
            else
            {
                DataSet dsClis = Global.db.Dados.AsDataset("SELECT * FROM CDCLIENTES WHERE CODCLI = " + codcli);
                if (dsClis.Tables.Count > 0 && dsClis.Tables[0].Rows.Count > 0)
                {
                    lblExibiRazaoSocial.Text = Draberix.Class.ConvertValue.ToString("RAZAOSOCIAL", dsClis);
                    // The handler is detached while the code is set because txtCodCli_TextChanged
                    // clears the name label and the grid; without this the name just loaded would
                    // be wiped at once.
                    this.txtCodCli.TextChanged -= new System.EventHandler(this.txtCodCli_TextChanged);
                    this.txtCodCli.AsInt = codcli;
                    this.txtCodCli.TextChanged += new System.EventHandler(this.txtCodCli_TextChanged);
                }
                else
                    Msg.Warning("Cliente inexistente.");
            }
        }

        /// <summary>
        /// Método para realzar a operação de cancelamento da nota.
        /// </summary>
        private bool OperCancelamento()
        {
            if (lstNotas.CheckedItems.Count > 0)
            {
                string nfeLoteXml = "";
                string msg = "";
                string msgCancNFe = "";
                List<string> lstTitulosBaixados = new List<string>();
                string msgTituloBaixado = "Alguma(s) nota(s) possuem título(s) já baixado(s) no financeiro!\r\n" +
                                          "Para que possam ser canceladas deve-se realizar o estorno do(s) título(s) no módulo financeiro.\r\n" +
                                          "Notas que não foram canceladas:\r\n";

                // CheckedIndices gives the row's position in the full list, which is what getField
                // expects.
                for (int contMarcadas = 0; contMarcadas < lstNotas.CheckedItems.Count; contMarcadas++)
                {
                    // It starts as true so that invoices which never go through the tax authority
                    // query move straight to local cancellation.
                    bool nfeValida = true;
                    int idnffat = lstNotas.getField("IDNFFAT", lstNotas.CheckedIndices[contMarcadas]).ToInt();
                    int codnota = lstNotas.getField("CODNOTA", lstNotas.CheckedIndices[contMarcadas]).ToInt();
                    string serieNfe = lstNotas.getField("SERIE", lstNotas.CheckedIndices[contMarcadas]).ToString();
                    bool notaFormNfe = checaFormNfe(idnffat);                    
                    bool semTituloBaixado = verificaTituloBT(idnffat);

                    if (this.geraNFe && this.tipoNFe == Draberix.Solus.Param.enmTipoNFe.DRABERIX_NFE && notaFormNfe && semTituloBaixado)
                    {                        
                        //consulta os status da NFe na SEFAZ
                        string msgStatus;
                        int codStatusWeb = Global.db.NFEKCMS.Nfe.Consultar(codnota, serieNfe, 
                            DALBEREN.WsNFe.TipoConsulta.chaveAcesso, out nfeLoteXml, out msgStatus);                        

                        msgCancNFe += nfeLoteXml;

                        // Only web status 6 or 7 reaches CancelaNFe. Any other status sets
                        // nfeValida to false, so the invoice keeps its local status, stock and
                        // financial entries.
                        switch (codStatusWeb)
                        {
                            //Permite cancelamento na NFe
                            case 7:
                            case 6:
                                // For status 6 CancelaNFe makes no update and returns false, so
                                // such an invoice is never cancelled locally; only status 7 with a
                                // successful Cancelar call goes on.
                                nfeValida = CancelaNFe(codStatusWeb, idnffat, true, out nfeLoteXml);

                                // The pipe separators are turned into line breaks for display, and
                                // the invoice number is added in front.
                                if (!String.IsNullOrEmpty(nfeLoteXml))
                                    nfeLoteXml = nfeLoteXml.Replace('|', '\n');

                                nfeLoteXml = "Nota " + codnota + ": " + nfeLoteXml;

                                msgCancNFe += msgCancNFe != "" ? "\r\n" + nfeLoteXml : nfeLoteXml; 
                                break;
                            //Não permite cancelamento na NFE
                            default:
                                nfeValida = false;
                                break;
                        }
                    }                    

                    //Verifica se existe título baixado para a nota que se pretende cancelar.
                    if (!semTituloBaixado)
                    {
                        // The tax authority step above is skipped for such an invoice, so it stays
                        // authorized there, as it stays open here.
                        lstTitulosBaixados.Add(codnota.ToString());
                    }
                    else if (nfeValida)
                    {
                        // There is one row per item. The inner joins leave out items with no
                        // matching product or CFOP, and an invoice with none left is not changed
                        // at all.
                        DataSet ds = Global.db.Dados.AsDataset(" SELECT P.CODBARRA, P.DESCRICAO, P.ESTOATU," +
                              " F.IDNFFAT, I.IDNFFATITEM, I.STATUS, I.QTDE," +
                              " I.IDITEM, I.IDTELA, I.IDREF, I.CODCFOP," +
                              " F.GEROUNFE, C.BAIXAESTOQ, F.TIPOES" +
                              " FROM CDPRODUTOS P" +
                              " INNER JOIN NFFATITEM I ON I.CODBARRA = P.CODBARRA" +
                              " INNER JOIN NFFAT F ON F.IDNFFAT = I.IDNFFAT" +
                              " INNER JOIN CDCFOP C ON C.CODCFOP = I.CODCFOP" +
                              " WHERE F.IDNFFAT = " + Global.db.dbU.QuotedStr(idnffat.ToString()));

                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            //Guarda status da nota para caso haja falha ao cancelar na NFe o mesmo
                            //ser retornado ao estado inicial
                            string nfStatus = Draberix.Class.ConvertValue.ToString("STATUS", ds);

                            // The header is set to 'CA' before the NFE cancellation, so that a
                            // failure there can restore the earlier value. That value (nfStatus)
                            // is the STATUS column of the first row, which this query takes from
                            // NFFATITEM.
                            bool flgOper = Global.db.Dados.ToModify("UPDATE NFFAT SET STATUS = 'CA' WHERE IDNFFAT = " + idnffat.ToString());

                            if (notaFormNfe)
                            {
                                // If this call fails, the header status is put back and the whole
                                // method returns an error at once, so later checked invoices are
                                // not processed and the settled-title list is not shown.
                                if (!Global.db.NFE.Cancelamento(idnffat, "Cancelamento permitido pelo sistema", Global.db.SlsLgn.Usuario))
                                {
                                    Global.db.Dados.ToModify(" UPDATE NFFAT SET STATUS = " + Global.db.dbU.QuotedStr(nfStatus) + " WHERE IDNFFAT = " + Global.db.dbU.QuotedStr(idnffat.ToString()));                                    
                                    return true;
                                }
                            }

                            if (flgOper)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    flgOper = Global.db.Dados.ToModify("UPDATE NFFATITEM SET STATUS = 'CA' WHERE IDNFFATITEM = " + Draberix.Class.ConvertValue.ToInt("IDNFFATITEM", i, ds).ToString());

                                    if (flgOper)
                                    {
                                        bool produto = true;

                                        // This query and the order updates run again for every
                                        // item row, so an order referenced by the invoice is
                                        // reopened once per item.
                                        DataSet dsPedidos = Global.db.Dados.AsDataset("SELECT DISTINCT IDREF FROM NFFATITEM WHERE IDNFFAT = " + idnffat.ToString());
                                        if (dsPedidos.Tables.Count > 0 && dsPedidos.Tables[0].Rows.Count > 0)
                                        {
                                            // produto decides whether item stock is returned here.
                                            // It is true when the order reference read here is 0
                                            // or when PedidoAlteraEstoque is off.
                                            int codpedido = Draberix.Class.ConvertValue.ToInt("IDREF", dsPedidos);

                                            produto = (codpedido == 0 || !Global.db.Param.Vendas.PedidoAlteraEstoque);

                                            // Permite realizar mais de um cancelamento
                                            for (int j = 0; j < dsPedidos.Tables[0].Rows.Count; j++)
                                            {
                                                codpedido = Draberix.Class.ConvertValue.ToInt("IDREF", j, dsPedidos);
                                                bool flgAlteraStatusPedido = FNC.verificaImportacaoParcial(codpedido, "AB");

                                                if (flgAlteraStatusPedido)
                                                {
                                                    bool falhou = Global.db.Dados.ToModify("UPDATE PEDIDO SET STATUS = 'AB' WHERE CODPEDIDO = " + codpedido.ToString());
                                                    bool falhou2 = Global.db.Dados.ToModify("UPDATE PEDIDOITEM SET STATUS = 'AB' WHERE CODPEDIDO = " + codpedido.ToString());
                                                }
                                            }
                                        }

                                        // BAIXAESTOQ comes from each item's CFOP; both the stock
                                        // return and the financial cleanup depend on it.
                                        if (Draberix.Class.ConvertValue.ToBool("BAIXAESTOQ", i, ds))
                                        {
                                            if (produto)
                                            {
                                                // TIPOES comes from the invoice header. An entry
                                                // invoice ('E') is cancelled with an exit movement
                                                // and any other with an entry, undoing the original
                                                // movement.
                                                string tipoES = Draberix.Class.ConvertValue.ToString("TIPOES", ds).Trim();
                                                MovEstoque.TipoMovimentacao tipoMov = (tipoES.Equals("E")) ? MovEstoque.TipoMovimentacao.Saida : MovEstoque.TipoMovimentacao.Entrada;
                                                alterarEstoque(Draberix.Class.ConvertValue.ToString("CODBARRA", i, ds), Draberix.Class.ConvertValue.ToDecimal("QTDE", i, ds), tipoMov, codnota);
                                            }

                                            // This runs once per item whose CFOP has BAIXAESTOQ
                                            // set. Later calls find the rows already deleted, and
                                            // an invoice with no such item keeps its financial
                                            // entries.
                                            CancelaLancamentoChequeFinanceiro(idnffat);
                                        }
                                    }
                                }    
                            }
                        }
                    }
                }                

                // Example: invoices 12 and 15 give " - Nr. nota: 12\r\n - Nr. nota: 15", with no
                // line break after the last one.
                if (lstTitulosBaixados.Count > 0)
                {
                    string lstTitulosBaixadosAux = "";
                    int i = 0;
                    while (lstTitulosBaixados.Count > i)
                    {
                        lstTitulosBaixadosAux = lstTitulosBaixadosAux + " - Nr. nota: " + lstTitulosBaixados[i];
                        if ((lstTitulosBaixados.Count - 1) > i)
                        {
                            lstTitulosBaixadosAux += "\r\n";
                        }
                        i++;
                    }
                    Msg.Warning(msgTituloBaixado + lstTitulosBaixadosAux);
                }

                // nfeLoteXml holds only the text of the last invoice that went through the tax
                // authority query.
                if (msg != "")
                    Msg.Warning("Ocorreu um erro ao tentar cancelar a(s) nota(s) abaixo:\n" + msg + "\r\n" + nfeLoteXml);
                else if (nfeLoteXml != "")
                    Msg.Warning(nfeLoteXml);

                if (lstTitulosBaixados.Count > 0)
                {
                    string NFeCanceladas = "";
                    foreach (string msgNota in lstTitulosBaixados)
                    {
                        NFeCanceladas = NFeCanceladas + msgNota + ",";
                    }
                    NFeCanceladas.Remove((NFeCanceladas.Length - 1), 1);
                }
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Verifica se a Nota em questão foi gerada a partir da forma NFE/NFC-e
        /// configurada nos parâmetros do módulo de vendas
        /// </summary>
        /// <param name="idnffat">Código da nota que se quer verificar</param>
        /// <returns></returns>
        private bool checaFormNfe(int idnffat)
        {
            try
            {
                string sql = "SELECT CODFORM FROM NFFAT WHERE IDNFFAT = " + Global.db.dbU.QuotedStr(idnffat.ToString());
                // It returns true only when CODFORM equals the configured CodFormNfe. Any
                // exception, such as a missing row, returns false, and the invoice then skips
                // every tax authority step.
                return (Global.db.Dados.SQL(sql).ToInt() == Global.db.Param.Vendas.CodFormNfe) ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Método que verifica se existe título baixado para a nota em questão.
        /// </summary>
        /// <param name="idnota">[int] Código da nota que se pretende cancelar.</param>
        /// <returns>True caso o título ainda não tenha sido baixado, false caso contrário.</returns>
        private bool verificaTituloBT(int idnota)
        {
            DateTime dtEmiss = Global.db.Dados.DateTimeServer();
            // A settled ('BT') title counts only when its DTEMISSAO differs from today's server
            // date, so a title issued and settled today does not block. True means no blocking
            // title was found.
            String sql = "SELECT STATUS FROM LANC_FIN WHERE IDLANCTELAS = 'F' AND STATUS = 'BT' AND IDREF = " + idnota.ToString() + 
                         " AND DTEMISSAO <> " + Global.db.dbU.QuotedStr(Global.db.Dados.getDbDateValue(enmTypeDateField.Server, dtEmiss));
            DataSet dsTitulosBt = Global.db.Dados.AsDataset(sql);
            if (dsTitulosBt.Tables.Count > 0 && dsTitulosBt.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Método que remove os registros criados na tabela LANC_FIN e nas demais tabelas relacionadas junto com 
        /// ela. Estes registros são criados pela geração de notas. O cancelamento/estorno da nota apaga estes
        /// registros, pois eles podem não ser mais válidos e então possivelmente precisarão ser regerados.
        /// </summary>
        /// <param name="IdNFFAT"></param>
        private void CancelaLancamentoChequeFinanceiro(int IdNFFAT)
        {
            // Both IDs are read before LANC_FIN is deleted below, since the joins would find
            // nothing afterwards. A missing row gives 0. Rows are also filtered by the code
            // currently in txtCodCli, so this cleanup depends on that box still holding the
            // invoice's client.
            int IdLancFin = Global.db.Dados.SQL("SELECT F.IDLANCFIN, F.IDREF, F.IDLANCTELAS, F.CODCLI FROM LANC_FIN F INNER JOIN LANC_CHEQUES C ON F.IDLANCFIN = C.IDLANCFIN WHERE IDREF = " + IdNFFAT.ToString() + " AND IDLANCTELAS = 'F' AND CODCLI = " + txtCodCli.AsInt.ToString()).ToInt();
            int IdLancFin2 = Global.db.Dados.SQL("SELECT F.IDLANCFIN, F.IDREF, F.IDLANCTELAS, F.CODCLI FROM LANC_FIN F INNER JOIN LANC_FIN_RATEIOS C ON F.IDLANCFIN = C.IDLANCFIN WHERE IDREF = " + IdNFFAT.ToString() + " AND IDLANCTELAS = 'F' AND CODCLI = " + txtCodCli.AsInt.ToString()).ToInt();

            bool flgOper = false;
            // This deletes every 'F' LANC_FIN row for the invoice, without the client filter used
            // above.
            flgOper = Global.db.Dados.ToModify("DELETE FROM LANC_FIN WHERE IDREF = " + IdNFFAT.ToString() + " AND IDLANCTELAS = 'F'");

            flgOper = false;
            if (IdLancFin != 0)
            {
                flgOper = Global.db.Dados.ToModify("DELETE FROM LANC_CHEQUES WHERE IDLANCFIN = " + IdLancFin.ToString());
            }

            flgOper = false;
            // Rateio rows are removed only when a rateio-linked LANC_FIN row was found.
            if (IdLancFin2 != 0)
            {
                flgOper = Global.db.Dados.ToModify("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN = " + IdLancFin2.ToString());
            }
        }

        /// <summary>
        /// Método para realizar a operação de estorno da nota.
        /// </summary>
        private bool OperEstorno()
        {            
            // It returns true when any invoice was skipped for GEROUNFE, which makes ToConfirm
            // show its generic error.
            bool errouNFE = false;
            string nfeMsgErro = "";
            string nfeLoteXml2 = "";

            if (lstNotas.CheckedItems.Count > 0)
            {
                #region FOR
                for (int i = 0; i < lstNotas.CheckedItems.Count; i++)
                {
                    bool erro = false;
                    
                    int idnffat = lstNotas.getField("IDNFFAT", lstNotas.CheckedIndices[i]).ToInt();
                    int codnota = lstNotas.getField("CODNOTA", lstNotas.CheckedIndices[i]).ToInt();
                    string serieNfe = lstNotas.getField("SERIE", lstNotas.CheckedIndices[i]).ToString();
                    bool notaFormNfe = checaFormNfe(idnffat);

                    // When the query returns 1 or less, CODSTATUSNFE is set back to 1 and erro
                    // holds whether that update succeeded. Despite its name, true lets the
                    // reversal go on.
                    if (this.geraNFe && this.tipoNFe == Draberix.Solus.Param.enmTipoNFe.DRABERIX_NFE && notaFormNfe)
                    {
                        //Chama consulta para status na sefaz
                        string msgStatus;
                        int codStatusWeb = Global.db.NFEKCMS.Nfe.Consultar(codnota, serieNfe, 
                            DALBEREN.WsNFe.TipoConsulta.chaveAcesso, out nfeLoteXml2, out msgStatus);

                        //Se ainda não transmitida na Sefaz reabre o registro na NFe
                        if (codStatusWeb <= 1)
                            erro = AlteraStatusNFe(idnffat, enmAlterStatus.ABERTO);
                    }

                    // A non-NFe-form invoice is always reversed. An NFe-form invoice goes on only
                    // after its status was reopened above, so it is skipped silently when NFe
                    // generation is off, the type is not DRABERIX_NFE, or the query returned more than
                    // 1.
                    if (erro || !notaFormNfe)
                    {
                        DataSet ds = Global.db.Dados.AsDataset(" SELECT P.CODBARRA, P.DESCRICAO, P.ESTOATU," +
                                                 " F.IDNFFAT, I.IDNFFATITEM, I.STATUS, I.QTDE," +
                                                 " I.IDITEM, I.IDTELA, I.IDREF, I.CODCFOP," +
                                                 " F.GEROUNFE, C.BAIXAESTOQ, F.TIPOES" +
                                                 " FROM CDPRODUTOS P" +
                                                 " INNER JOIN NFFATITEM I ON I.CODBARRA = P.CODBARRA" +
                                                 " INNER JOIN NFFAT F ON F.IDNFFAT = I.IDNFFAT" +
                                                 " INNER JOIN CDCFOP C ON C.CODCFOP = I.CODCFOP" +
                                                 " WHERE F.IDNFFAT = " + Global.db.dbU.QuotedStr(idnffat.ToString()));

                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // GEROUNFE is read from the first row's header value. When it is true,
                            // nothing is changed and the IDNFFAT is listed in the message below.
                            bool geroUnfe = Draberix.Class.ConvertValue.ToBool("GEROUNFE", ds);

                            if (!geroUnfe)
                            {
                                // The header is reopened before the items; an item is skipped
                                // when the update before it failed.
                                bool flgOper = Global.db.Dados.ToModify("UPDATE NFFAT SET STATUS = 'AB' WHERE IDNFFAT = " + idnffat.ToString());

                                for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                                {
                                    if (flgOper)
                                    {
                                        bool produto = true;

                                        DataSet dsPedidos = Global.db.Dados.AsDataset("SELECT DISTINCT IDREF FROM NFFATITEM WHERE IDNFFAT = " + idnffat.ToString());
                                        if (dsPedidos.Tables.Count > 0 && dsPedidos.Tables[0].Rows.Count > 0)
                                        {
                                            // Unlike cancellation, this depends only on
                                            // PedidoAlteraEstoque: any invoice with item rows gets
                                            // stock moved only when that parameter is off.
                                            produto = !Global.db.Param.Vendas.PedidoAlteraEstoque;

                                            // Permite realizar mais de um cancelamento
                                            for (int k = 0; k < dsPedidos.Tables[0].Rows.Count; k++)
                                            {
                                                bool flgAlteraStatusPedido = FNC.verificaImportacaoParcial(Draberix.Class.ConvertValue.ToInt("IDREF", k, dsPedidos), "AB");

                                                if (flgAlteraStatusPedido)
                                                {
                                                    bool falhou = Global.db.Dados.ToModify("UPDATE PEDIDO SET STATUS = 'BT' WHERE CODPEDIDO = " + Draberix.Class.ConvertValue.ToInt("IDREF", k, dsPedidos).ToString());
                                                    bool falhou2 = Global.db.Dados.ToModify("UPDATE PEDIDOITEM SET STATUS = 'BT' WHERE CODPEDIDO = " + Draberix.Class.ConvertValue.ToInt("IDREF", k, dsPedidos).ToString());
                                                }
                                            }
                                        }

                                        flgOper = Global.db.Dados.ToModify("UPDATE NFFATITEM SET STATUS = 'AB' WHERE IDNFFATITEM = " + Draberix.Class.ConvertValue.ToInt("IDNFFATITEM", j, ds).ToString());

                                        if (flgOper && Draberix.Class.ConvertValue.ToBool("BAIXAESTOQ", j, ds))
                                        {
                                            if (produto)
                                            {
                                                string tipoES = Draberix.Class.ConvertValue.ToString("TIPOES", ds).Trim();
                                                // This is the opposite of cancellation: an entry
                                                // invoice ('E') moves stock in again and any other
                                                // moves it out, re-applying the movement the
                                                // cancellation undid.
                                                MovEstoque.TipoMovimentacao tipoMov = (tipoES.Equals("E")) ? MovEstoque.TipoMovimentacao.Entrada : MovEstoque.TipoMovimentacao.Saida; // INVERTIDO
                                                alterarEstoque(Draberix.Class.ConvertValue.ToString("CODBARRA", j, ds), Draberix.Class.ConvertValue.ToDecimal("QTDE", j, ds), tipoMov, codnota);
                                            }

                                            CancelaLancamentoChequeFinanceiro(idnffat);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The IDNFFAT is listed here, not CODNOTA.
                                errouNFE = true;
                                nfeMsgErro = nfeMsgErro + idnffat.ToString() + " ";
                            }
                        }
                    }
                }

                if (nfeMsgErro != "")
                {
                    // The trailing space is removed, so IDs 40 and 41 give "40 41".
                    nfeMsgErro = nfeMsgErro.Remove((nfeMsgErro.Length - 1));
                    nfeMsgErro = "Não foi possível estornar as seguinte notas: " + nfeMsgErro + "\r\nMotivo: Já foi gerado NFe para estas notas!";
                    Msg.Information(nfeMsgErro);
                }
                #endregion

                // This shows only the query text of the last NFe-form invoice checked.
                if (nfeLoteXml2 != "")
                    Msg.Warning(nfeLoteXml2);
            }


            return errouNFE;   
        }

        /// <summary>
        /// Método para alterar o estado da nota em na geração da NFe de acordo com a necessidade.
        /// </summary>
        /// <param name="idNF">Qual a nota que será alterada.</param>
        /// <param name="alterStatus">Para qual o tipo de status a mesma será alterada.</param>
        /// <returns></returns>
        private bool AlteraStatusNFe(int idNF, enmAlterStatus alterStatus)
        {
            bool flgOper = false;

            // An unlisted member leaves flgOper false, so the caller sees a failure.
            switch (alterStatus)
            {
                //Aguardando retorno do pedido de cancelamento
                case enmAlterStatus.AGUARDANDO_CANCELAMENTO:
                    flgOper = Global.db.Dados.ToModify("UPDATE NFFAT SET CODSTATUSNFE=5 WHERE IDNFFAT = " + idNF.ToString());
                    break;
                //Nota cancelado na NFe e no SOLUS
                case enmAlterStatus.CANCELADO:
                    flgOper = Global.db.Dados.ToModify("UPDATE NFFAT SET CODSTATUSNFE=10 WHERE IDNFFAT = " + idNF.ToString());
                    break;
                //Nota cancelado apenas no SOLUS
                case enmAlterStatus.CANCELADO_SOLUS:
                    flgOper = Global.db.Dados.ToModify("UPDATE NFFAT SET CODSTATUSNFE=9 WHERE IDNFFAT = " + idNF.ToString());
                    break;
                //Operação específica para o estorno de notas
                case enmAlterStatus.ABERTO:
                    flgOper = Global.db.Dados.ToModify("UPDATE NFFAT SET CODSTATUSNFE=1 WHERE IDNFFAT = " + idNF.ToString());
                    break;
            }

            return flgOper;
        }
        
        /// <summary>
        /// Método para tratar as mensagens de aviso e falha da NFe e tomar as devidas
        /// atitudes para cada caso.
        /// </summary>
        /// <param name="codStatusNFe">Código do status da NFe.</param>
        /// <param name="idNF">IDNFFAT para atualização</param>
        /// <param name="nfeOn">Se a operação é realizada diretamente na NFe.</param>
        /// <param name="msg">Mensagem de retorno do cancelamento.</param>
        /// <returns></returns>
        private bool CancelaNFe(int codStatusNFe, int idNF, bool nfeOn, out string msg)
        {
            // It returns true only when a status update ran and succeeded. Codes 2, 5, 6 and any
            // unlisted code make no update and return false. msg is filled only by Cancelar for
            // code 7 when nfeOn is set.
            bool permitido = true;
            bool flgAlterNfCanc = false;
            msg = "";

            switch (codStatusNFe)
            {
                //Ainda não transmitida
                case 1:
                    flgAlterNfCanc = AlteraStatusNFe(idNF, enmAlterStatus.CANCELADO_SOLUS);
                    break;
                //Nota com pendência na SEFAZ
                case 3:
                    // When nfeOn is set, the pending document is removed first and the invoice is
                    // marked with the Solus-only cancelled status only if that removal succeeds.
                    if (nfeOn)
                    {
                        int codNota = Global.db.Dados.SQL("SELECT CODNOTA FROM NFFAT WHERE IDNFFAT=" + idNF.ToString()).ToInt();

                        permitido = Global.db.NFEKCMS.Nfe.Remover(codNota);
                        if (permitido)
                            flgAlterNfCanc = AlteraStatusNFe(idNF, enmAlterStatus.CANCELADO_SOLUS);
                    }
                    else
                        flgAlterNfCanc = AlteraStatusNFe(idNF, enmAlterStatus.AGUARDANDO_CANCELAMENTO);
                    break;
                //Nota aguardando cancelamento
                case 4:
                    flgAlterNfCanc = AlteraStatusNFe(idNF, enmAlterStatus.AGUARDANDO_CANCELAMENTO);
                    break;
                //Nota autorizado para uso
                case 7:
                    if (nfeOn)
                    {
                        permitido = Global.db.NFEKCMS.Nfe.Cancelar(idNF, out msg);
                        if (permitido)
                            flgAlterNfCanc = AlteraStatusNFe(idNF, enmAlterStatus.CANCELADO);
                    }
                    else
                        flgAlterNfCanc = AlteraStatusNFe(idNF, enmAlterStatus.AGUARDANDO_CANCELAMENTO);
                    break;
                case 10:
                    flgAlterNfCanc = AlteraStatusNFe(idNF, enmAlterStatus.CANCELADO);
                    break;
                case 2:
                case 5: 
                case 6: 
                default:
                    break;
            }

            // Even where permitido stayed true, a failed or skipped status update turns the result
            // to false.
            if (!flgAlterNfCanc)
                permitido = false;

            return permitido;
        }

        /// <summary>
        /// Método utilizado para movimentar o estoque quando o cancelamento/estorno é realizado.
        /// </summary>
        /// <param name="codBarra"></param>
        /// <param name="qtde"></param>
        /// <param name="tipoMov"></param>
        /// <param name="codNota"></param>
        private void alterarEstoque(string codBarra, decimal qtde, MovEstoque.TipoMovimentacao tipoMov, int codNota)
        {
            try
            {
                // Example: "Cancelamento Nota: 123 - Cliente: 45 - Data: " followed by the server
                // date as dd/MM/yyyy. The client code comes from the text box, not from the
                // invoice.
                string Historico = (this.operNota == enmOperNota.CANCELAMENTO ? "Cancelamento " :
                                    (this.operNota == enmOperNota.ESTORNO ? "Estorno " : "")) +
                                    "Nota: " + codNota.ToString() + " - Cliente: " + txtCodCli.AsInt.ToString() +
                                    " - Data: " + Global.db.Dados.DateTimeServer().ToString("dd/MM/yyyy");

                // A zero quantity produces no stock movement.
                if (qtde != 0)
                    FNC.alterar_Estoque(codBarra, qtde, Historico, tipoMov);
            }
            catch (Exception ex)
            {
                // A stock failure is only logged; the caller goes on with the remaining items and
                // the financial cleanup.
                Global.log.Save("Ocorreu uma ao tentar movimentar o estoque.\n", ex);
            }
        }

        #region Eventos

        /// <summary>
        /// Método que define o título do formulário e o grupo, de acordo com a ação que se irá executar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOperNota_Load(object sender, EventArgs e)
        {
            if (operNota == enmOperNota.CANCELAMENTO)
            {
                this.Text = "Cancelamento de Notas";
                grpOperNota.Text = "Selecione a Nota a Cancelar:";
            }
            else if (operNota == enmOperNota.ESTORNO)
            {
                this.Text = "Estorno de Notas";
                grpOperNota.Text = "Selecione a Nota a Estornar:";
            }

            try
            {
                // The default period starts one month before the end date. Any exception from
                // setting the picker is ignored and the start keeps its current value.
                dtInicio.Value = dtFim.Value.AddMonths(-1);
            }
            catch { }

            txtCodCli.Select();
        }

        /// <summary>
        /// Liga e o botão marcar itens e o seu método.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selecionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcar(true);
        }

        /// <summary>
        /// Liga e o botão desmarcar itens e o seu método.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void desmarcarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcar(false);
        }

        /// <summary>
        /// Faz a leitura da tecla Enter para efetuar uma pesquisa quando o cliente não sabe o código dele.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodCli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.PesquisaCliente((int)txtCodCli.AsInt);
            }
        }

        /// <summary>
        /// Faz a leitura da entrada do campo do cliente para efetuar a pesquisa para que o usuário 
        /// saiba com qual cliente ele está selecionando as notas, é preenchido junto a Razão Social 
        /// do mesmo de acordo com o código passado se o mesmo pertence a base de dados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            // A lookup runs only when the code is non-zero and no name is shown. An edited code
            // has its name cleared by TextChanged and so is looked up on leave; an unchanged one
            // is not.
            if (txtCodCli.AsInt != 0)
            {
                if (lblExibiRazaoSocial.Text == "")
                    this.PesquisaCliente((int)txtCodCli.AsInt);
            }
        }

        /// <summary>
        /// Liga o botão de pesquisa avançada de cliente a pesquisa avançada de cliente.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVincCli_Click(object sender, EventArgs e)
        {
            this.PesquisaCliente(0);
        }
        
        /// <summary>
        /// As notas do cliente anterior são apagadas do listview quando um cliente diferente eh digitado na caixa de códi-
        /// go do cliente/fornecedor. Evita erros de confirmação.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCodCli_TextChanged(object sender, EventArgs e)
        {
            // The grid is cleared so invoices of the previous client cannot be confirmed under a
            // new code. The stock history and financial cleanup both read the code from this box.
            lblExibiRazaoSocial.Text = "";
            lstNotas.Clear();
        }

        /// <summary>
        /// Realiza a pesquisa para saber quais são as notas do cliente no período informado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
           // A zero code means no client, so the grid is cleared instead of searched.
           if (txtCodCli.AsInt != 0)
            {
                this.PreencheGrid((int)txtCodCli.AsInt, true);
            }
           else
            {
               Msg.Warning("Selecione o cliente, por favor.");
               lstNotas.Clear();
            }                          
        }

        #endregion
    }
}
