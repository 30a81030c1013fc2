/*
 * Lists NF-e invoice numbers of the configured sales form and asks a web service to void
 * (inutilizar) the ones the user checks. When the form loads, a timer tick runs onLoad. onLoad
 * first syncs the numbers that are already voided through bsInut, and only if that works does it
 * enable the screen and fill the list. There are two search modes: emitted invoices in voidable
 * status, or a typed number range in which numbers with no invoice are shown as gap rows with
 * status -1. ToConfirm builds one request record per checked row and sends the batch. Then,
 * depending on the per-item and overall results, it updates NFFAT, the linked orders, stock and
 * the form's last number. The list view rows and the notas list must stay index-aligned, because
 * each checked row's Index is used to find its NFe object.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Draberix.Solus;
using Draberix.Solus.MovEstoque;
using Draberix.Sql_Assistant;
using Draberix.Report;
using Draberix.Solus.EFD.PisCofins;
using Draberix.Report.TableDefinitions;
using System.Data;
using DALBEREN.WsNFe;

namespace DALBEREN
{
    public class frmInutilizacaoNF : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Each row at index i stands for notas[i]; its hidden second column holds the status code
        /// that lstNotas_ItemCheck reads.
        /// </summary>
        private Draberix.Controls.kcmListview lstNotas;
        /// <summary>
        /// Filled in the same order as lstNotas rows and cleared together with them, so ToConfirm
        /// can look up notas[item.Index].
        /// </summary>
        private List<NFe> notas = new List<NFe>();

        private System.Windows.Forms.GroupBox grpConfig;
        private System.Windows.Forms.RadioButton radIntervalo;
        private System.Windows.Forms.RadioButton radEmitidas;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.Label lblNrFinal;
        private Draberix.Controls.kcmTextBox txtNrFinal;
        private System.Windows.Forms.Label lblNrInicial;
        private Draberix.Controls.kcmTextBox txtNrInicial;
        private System.Windows.Forms.ProgressBar pgIntervalo;
        private System.Windows.Forms.Label lblIntervalo;
        /// <summary>
        /// Fired from frmInutilizacaoNF_Load so that onLoad runs from the message loop after Load
        /// has returned, rather than inside the Load event.
        /// </summary>
        private System.Windows.Forms.Timer timerBaixar;
        /// <summary>
        /// In range mode, also lists numbers that cannot be voided; these appear in gray and
        /// lstNotas_ItemCheck keeps their check state fixed.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTodasNotas;
        /// <summary>
        /// Shared by onLoad and ToConfirm: baixarNotasInutilizadas must return true before any list
        /// is shown or any request is sent, and gravarInutilizacaoLocal stores accepted results.
        /// </summary>
        bsNFFAT_INUTILIZA bsInut = new bsNFFAT_INUTILIZA(Global.db.Dados, Global.db.SqlAst);
        private System.ComponentModel.IContainer components = null;

        public frmInutilizacaoNF()
        {
            InitializeComponent();
        }

        //Insere as colunas da Listview.
        private void InserirColunas()
        {
            // Resets the rows and the notas list together so that both start empty and their
            // indexes stay aligned.
            lstNotas.Clear();
            notas.Clear();

            // Column order matters: the number is SubItems[0] and the status code is SubItems[1],
            // which lstNotas_ItemCheck reads.
            lstNotas.AddColumn("Cód. Nota", "DE", 80);
            // Width 0 hides the raw status code while keeping it available as text for the check
            // validation.
            lstNotas.AddColumn("Cód", "CODSTATUSNFE", 0);
            lstNotas.AddColumn("Status", "STATUS", 170);
            lstNotas.AddColumn("Dt Emissão", "DTEMISSAO", 70);
            lstNotas.AddColumn("Cliente", "CLIENTE", 175);
        }

        //Localiza na base de dados as notas já emitidas passíveis de inutilização (status 1, 3, 6 ou 9), que ainda não foram inutilizadas
        //e cuja numeração não ultrapassa a última numeração do formulário.
        private void LocalizarNotasEmitidas()
        {
            // Disabled while the database is read and re-enabled once the rows are in.
            lstNotas.Enabled = false;
            string sqlFormNfe =
                " SELECT LAST_NR_NF" +
                " FROM CDFORMULARIOS" +
                " WHERE CODFORM = " + Global.db.dbU.QuotedStr(Global.db.Param.Vendas.CodFormNfe.ToString());
            // Invoice numbers above the form's last issued number are left out of this mode. For
            // example, with LAST_NR_NF 150, invoice 151 is not listed.
            int nrFormNfe = Global.db.Dados.SQL(sqlFormNfe).ToInt();

            // Keeps only invoices of the configured form that are not already in NFFAT_INUTILIZA,
            // are at or below the form's last number, and have status 1, 3, 6 or 9, the same set
            // that pesquisaNotas and lstNotas_ItemCheck accept.
            string querySelect = " SELECT * FROM NFFAT " +
                "WHERE CODFORM = " + Global.db.dbU.QuotedStr(Global.db.Param.Vendas.CodFormNfe.ToString()) + " AND CODNOTA NOT IN (SELECT CODNOTA FROM NFFAT_INUTILIZA)"
                + " AND CODNOTA <= " + Global.db.dbU.QuotedStr(nrFormNfe.ToString()) +
                " AND CODSTATUSNFE IN (1,3,6,9) ";

            DataSet dataset = Global.db.Dados.AsDataset(querySelect);

            // Called after the query and before the loop so that the columns, rows and notas all
            // start fresh for this result.
            InserirColunas();

            if (dataset.Tables.Count != 0 && dataset.Tables[0].Rows.Count != 0)
            {
                // Each row gets an NFe with only the display fields plus IDNFFAT. Because IDNFFAT
                // is non-zero here, ToConfirm reloads the full invoice with Open before reading
                // its series.
                for (int c = 0; c < dataset.Tables[0].Rows.Count; c++)
                {
                    NFe nota = new NFe();

                    nota.nf = new bsNFFAT(Global.db.Dados, Global.db.SqlAst);
                    nota.nf.Tab.IDNFFAT = Draberix.Class.ConvertValue.ToInt("IDNFFAT", c, dataset);
                    nota.nf.Tab.CODNOTA = Draberix.Class.ConvertValue.ToInt("CODNOTA", c, dataset);
                    nota.nf.Tab.DTEMISSAO = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", c, dataset);
                    nota.nf.Tab.CODSTATUSNFE = Draberix.Class.ConvertValue.ToInt("CODSTATUSNFE", c, dataset);
                    nota.nf.Tab.NOMECLI = Draberix.Class.ConvertValue.ToString("NOMECLI", c, dataset);

                    // Status text comes from the NFe object; the list shows it beside the numeric
                    // code.
                    string statusDescricao = nota.getDescricaoStatusNfe();

                    lstNotas.AddItems(nota.nf.Tab.CODNOTA.ToString(), nota.nf.Tab.CODSTATUSNFE.ToString(), statusDescricao, nota.nf.Tab.DTEMISSAO.ToShortDateString(),
                        nota.nf.Tab.NOMECLI);

                    // Added right after the row so that the indexes of notas and lstNotas match.
                    notas.Add(nota);
                }
            }
            else
            {
                // When nothing matches, the columns remain but the list is empty.
                Draberix.Dialog.Msg.Warning("Não existem notas emitidas passíves de inutilização.");
            }

            lstNotas.Enabled = true;
        }

        //Altera as propriedades do 'Pesquisar notas'.
        private void AlterarConfig()
        {
            // Each mode switch clears the status label and the progress bar left over from an
            // earlier search or voiding run.
            exibeMensagem("");
            pgIntervalo.Value = 0;
            // MODO EMITIDAS
            if (radEmitidas.Checked)
            {
                txtNrFinal.Clear();
                txtNrInicial.Clear();
                txtNrInicial.Enabled = false;
                chkTodasNotas.Enabled = false;
                btnPesquisar.Enabled = false;

                LocalizarNotasEmitidas();
            }
            // MODO INTERVALO
            else
            {
                // Range mode enables the inputs, fills the final number with the form's last
                // number and leaves the list empty until Pesquisar is clicked.
                txtNrInicial.Enabled = true;
                chkTodasNotas.Enabled = true;
                btnPesquisar.Enabled = true;
                txtNrFinal.AsInt = procuraNrFinal();
                InserirColunas();
                txtNrInicial.Select();
            }
        }

        //Procura o numero final da inutilizacao de notas.
        private int procuraNrFinal()
        {
            // Reads the same LAST_NR_NF value that LocalizarNotasEmitidas uses as its upper bound.
            try
            {
                string query =
                        " SELECT LAST_NR_NF" +
                        "\tFROM CDFORMULARIOS " +
                        " WHERE CODFORM = " + Global.db.dbU.QuotedStr(Global.db.Param.Vendas.CodFormNfe.ToString());
                return Global.db.Dados.SQL(query).ToInt();
            }
            catch (Exception e)
            {
                Draberix.Dialog.Msg.Error("Ocorreu uma falha ao tentar encontrar o número inicial do intervalo!\nUm log de erro foi gerado!");
                Global.log.Save("Ocorreu uma falha ao procurar o Nr. Inicial de notas fiscais no formulário de inutilização da numeração!", e);
                // Returning 0 makes the final field 0, so ValidaIntervalo then rejects any
                // positive start number, for example a start of 5 against a final of 0.
                return 0;
            }
        }

        //Valida se o intervalo informado para inutilizacao esta correto.
        private bool ValidaIntervalo()
        {
            // Both values come from the text boxes' integer view; the final number is normally the
            // prefilled LAST_NR_NF.
            int nrInicial = txtNrInicial.AsInt;
            int nrFinal = txtNrFinal.AsInt;

            // A start of 0 is rejected, and a start greater than the final number is rejected. For
            // example, 10 to 5 fails, while 5 to 5 passes and lists a single number.
            if (nrInicial != 0)
            {
                if (nrInicial > nrFinal)
                {
                    Draberix.Dialog.Msg.Warning("A numeração inicial deve ser menor ou igual a numeração final. Favor verificar!");
                    txtNrInicial.Select();
                    return false;
                }
            }
            else
            {
                Draberix.Dialog.Msg.Warning("A numeração inicial deve ser maior que 0(zero).");
                txtNrInicial.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the voiding for the checked rows. btnConfirmar.Enabled acts as a guard against
        /// running twice: it is turned off on entry and turned back on at the end or in the catch
        /// block.
        /// </summary>
        public override void ToConfirm()
        {
            try
            {
                if (btnConfirmar.Enabled)
                {
                    btnConfirmar.Enabled = false;
                    exibeMensagem("");
                    pgIntervalo.Value = 0;

                    // With no checked row, only the warning is shown and nothing is sent.
                    if (lstNotas.CheckedItems.Count > 0)
                    {
                        if (Draberix.Dialog.Msg.Question("Deseja realmente inutilizar essas Numerações?"))
                        {
                            // The work continues only when the user confirms the question and
                            // LoginAdm.Show returns true. Otherwise control drops to re-enabling
                            // the button.
                            Draberix.Solus.LoginAdm senha = new Draberix.Solus.LoginAdm(Global.db.Dados, Global.db.dbU);
                            if (senha.Show())
                            {
                                exibeMensagem("Sincronizando notas inutilizadas. Aguarde!");
                                // The sync is repeated here, as in onLoad. If it returns false,
                                // nothing is written or sent.
                                if (bsInut.baixarNotasInutilizadas())
                                {
                                    exibeMensagem("Solicitando inutilização. Aguarde!");
                                    // Both lists are filled in CheckedItems order, so position i
                                    // in codNotasArray, stcDadosArray and CheckedItems refers to
                                    // the same invoice. The result loop and the message formatting
                                    // below depend on this.
                                    List<string> codNotas = new List<string>();
                                    List<WsNFe.stcDadosInutilizacao> listaStcDados = new List<WsNFe.stcDadosInutilizacao>();
                                    // Read from CDFORMULARIOS at most once, on the first gap row,
                                    // and then reused for every later gap row in the batch.
                                    string serieAtual = "";
                                    for (int regLista = 0; regLista < lstNotas.CheckedItems.Count; regLista++)
                                    {
                                        WsNFe.stcDadosInutilizacao stcDadosInut = new WsNFe.stcDadosInutilizacao();
                                        // The list row's Index selects the matching NFe in notas.
                                        int idNFFat = notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.IDNFFAT;
                                        // IDNFFAT is 0 for rows built in pesquisaNotas with no
                                        // invoice behind them, so the series must come from the
                                        // form. Otherwise Open loads the full invoice, and its
                                        // SERIE and other fields are read from there.
                                        if (idNFFat == 0)
                                        {
                                            if (serieAtual == "")
                                            {
                                                serieAtual = Global.db.Dados.SQL("SELECT SERIE FROM CDFORMULARIOS WHERE CODFORM = " + Global.db.Param.Vendas.CodFormNfe.ToString()).ToString();
                                            }
                                            stcDadosInut.serie = serieAtual;
                                        }
                                        else
                                        {
                                            notas[lstNotas.CheckedItems[regLista].Index].Open(idNFFat);
                                            stcDadosInut.serie = notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.SERIE;
                                        }
                                        codNotas.Add(notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.CODNOTA.ToString());
                                        // The same fixed justification and model are sent for
                                        // every number in the batch.
                                        stcDadosInut.justificativa = "Inutilização da Numeração pelo Contribuinte.";
                                        stcDadosInut.numero = notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.CODNOTA;
                                        stcDadosInut.modelo = "55";

                                        // Status -1 marks a gap row. For an existing invoice, the
                                        // invoice is saved as 'CA' with status 6 and its financial
                                        // entries (IDLANCTELAS 'F', IDREF equal to IDNFFAT) are
                                        // set to 'CA'. All of this happens before the web service
                                        // is called.
                                        if (notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.CODSTATUSNFE != -1)
                                        {
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.STATUS = "CA";
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.CODSTATUSNFE = 6;
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Save(enmCrud.OnlyUpdate);
                                            Global.db.Dados.ToModify("UPDATE LANC_FIN SET STATUS = 'CA' WHERE IDREF = '" + notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.IDNFFAT.ToString() + "' AND IDLANCTELAS = 'F'");
                                            stcDadosInut.idNFFat = notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.IDNFFAT;
                                        }
                                        else
                                        {
                                            // A gap row is only prepared in memory, with status
                                            // 'AB', status code 6, client -1, the configured form,
                                            // TIPOES 'S' and the series read above. It is inserted
                                            // into NFFAT later, and only if its item is
                                            // authorized.
                                            stcDadosInut.idNFFat = null;
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.STATUS = "AB";
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.CODSTATUSNFE = 6;
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.CODCLI = -1;
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.CODFORM = Global.db.Param.Vendas.CodFormNfe;
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.TIPOES = "S";
                                            notas[lstNotas.CheckedItems[regLista].Index].nf.Tab.SERIE = serieAtual;
                                        }
                                        listaStcDados.Add(stcDadosInut);
                                    }
                                    string[] codNotasArray = codNotas.ToArray();
                                    WsNFe.stcDadosInutilizacao[] stcDadosArray = listaStcDados.ToArray();
                                    bool autorizada = false;
                                    string ret_NFe = "";
                                    string msg = "";
                                    // The array is passed by ref, so each item's
                                    // Retorno_autorizado can be read afterwards. msg and ret_NFe
                                    // come back as pipe-separated text that is used below.
                                    autorizada = Global.db.NFEKCMS.Nfe.Inutilizar(ref stcDadosArray, out msg, out ret_NFe);

                                    if (autorizada)
                                    {
                                        // The index runs over CheckedItems, which lines up with
                                        // stcDadosArray because the list has not changed since the
                                        // array was built.
                                        for (int i = 0; i < lstNotas.CheckedItems.Count; i++)
                                        {
                                            if (stcDadosArray[i].Retorno_autorizado)
                                            {
                                                int idNfFat = notas[lstNotas.CheckedItems[i].Index].nf.Tab.IDNFFAT;
                                                int codCliente = notas[lstNotas.CheckedItems[i].Index].nf.Tab.CODCLI;
                                                int codNota = notas[lstNotas.CheckedItems[i].Index].nf.Tab.CODNOTA;

                                                bool update = false;
                                                // An existing invoice only has its status set to 8.
                                                // A gap row is inserted as a new NFFAT row with
                                                // status 8: a new REBOQUES object is set on both
                                                // objects before Assign copies the prepared tab into
                                                // the new bsNFFAT.
                                                if (idNfFat != 0)
                                                {
                                                    update = Global.db.Dados.ToModify(" UPDATE NFFAT SET CODSTATUSNFE='8' WHERE IDNFFAT=" + idNfFat.ToString());
                                                }
                                                else
                                                {
                                                    bsNFFAT nf = new bsNFFAT(Global.db.Dados, Global.db.SqlAst);
                                                    nf.Tab.REBOQUES = new bsREBOQUES(Global.db.Dados, Global.db.SqlAst);
                                                    notas[lstNotas.CheckedItems[i].Index].nf.Tab.REBOQUES = new bsREBOQUES(Global.db.Dados, Global.db.SqlAst);
                                                    notas[lstNotas.CheckedItems[i].Index].nf.Tab.CODSTATUSNFE = 8;
                                                    nf.Tab.Assign(notas[lstNotas.CheckedItems[i].Index].nf.Tab);
                                                    update = nf.Save(enmCrud.OnlyInsert);
                                                }

                                                // For gap rows, idNfFat is still 0 here, so this
                                                // query and the later stock call both use IDNFFAT 0.
                                                DataSet dtsPedidos = Global.db.Dados.AsDataset("SELECT DISTINCT IDREF FROM NFFATITEM WHERE IDNFFAT = " + idNfFat.ToString());
                                                if (dtsPedidos.Tables.Count > 0 && dtsPedidos.Tables[0].Rows.Count > 0)
                                                {
                                                    int idRef = Draberix.Class.ConvertValue.ToInt("IDREF", dtsPedidos);
                                                    // Stock is reversed only when the save succeeded and
                                                    // either the first item's IDREF is 0 or the sales
                                                    // parameter PedidoAlteraEstoque is off. For example,
                                                    // IDREF 42 with PedidoAlteraEstoque on sets update
                                                    // to false.
                                                    update = update ? idRef == 0 || !Global.db.Param.Vendas.PedidoAlteraEstoque : false;
                                                    for (int pedido = 0; pedido < dtsPedidos.Tables[0].Rows.Count; pedido++)
                                                    {
                                                        // Each distinct IDREF, taken as the order code, has
                                                        // the order and its items reopened to 'AB' only when
                                                        // FNC.verificaImportacaoParcial returns true for it.
                                                        bool valok = FNC.verificaImportacaoParcial(Draberix.Class.ConvertValue.ToInt("IDREF", pedido, dtsPedidos), "AB");
                                                        if (valok)
                                                        {
                                                            bool ret = Global.db.Dados.ToModify("UPDATE PEDIDO SET STATUS = 'AB' WHERE CODPEDIDO = " + Draberix.Class.ConvertValue.ToInt("IDREF", pedido, dtsPedidos).ToString());
                                                            bool ret2 = Global.db.Dados.ToModify("UPDATE PEDIDOITEM SET STATUS = 'AB' WHERE CODPEDIDO = " + Draberix.Class.ConvertValue.ToInt("IDREF", pedido, dtsPedidos).ToString());
                                                        }
                                                    }
                                                }

                                                if (update)
                                                {
                                                    // Reverses the stock movement of the invoice's items
                                                    // through baixarEstoqueNota.
                                                    baixarEstoqueNota(idNfFat, codNota, codCliente);
                                                }
                                            }
                                        }
                                    }

                                    if (msg != "")
                                    {
                                        // Pipe-separated messages are matched to invoice numbers
                                        // by position. For example, msg "A|B|" with codes 10 and
                                        // 11 becomes "Nota 10: A\r\nNota 11: B\r\n", because the
                                        // trailing empty piece is skipped. Pieces beyond the
                                        // number of codes are shown without a prefix.
                                        if (msg.IndexOf("|") != -1)
                                        {
                                            string[] mensagens = msg.Split('|');
                                            msg = "";

                                            if (mensagens.Length != 0)
                                                {
                                                    for (int i = 0; i < mensagens.Length; i++)
                                                    {
                                                        if (mensagens[i] != "")
                                                        {
                                                            string newLine = i != mensagens.Length - 1 ? "\r\n" : "";
                                                            msg += codNotasArray.Length > i ? ("Nota " + codNotasArray[i] + ": " + mensagens[i] + newLine) : mensagens[i] + newLine;
                                                        }
                                                    }
                                                }
                                        }
                                        else
                                        {
                                            // A message with no pipe is attributed as a whole to
                                            // the first selected number.
                                            msg = "Nota " + codNotasArray[0] + ": " + msg;
                                        }
                                        Draberix.Dialog.Msg.Warning(msg);
                                    }

                                    if (ret_NFe != "")
                                    {
                                        string[] arrret = ret_NFe.Split('|');
                                        // Only the last pipe-separated field of ret_NFe is
                                        // compared with these four codes; local recording and the
                                        // counter update happen only on a match.
                                        if (arrret[arrret.Length - 1] == "102" || arrret[arrret.Length - 1] == "256" || arrret[arrret.Length - 1] == "241" || arrret[arrret.Length - 1] == "563")
                                        {
                                            // Stores the voiding records from the returned array
                                            // so that later searches exclude these numbers through
                                            // NFFAT_INUTILIZA.
                                            bsInut.gravarInutilizacaoLocal(stcDadosArray);

                                            // Finds the highest selected number by integer value.
                                            // For example, codes "12", "15" and "13" give 15.
                                            int ultimoNrSeguinte = -1;
                                            if (codNotasArray.Length != 0)
                                            {
                                                foreach (string codNota in codNotasArray)
                                                {
                                                    if (ultimoNrSeguinte < Draberix.Class.ConvertValue.ToInt(codNota))
                                                    {
                                                        ultimoNrSeguinte = Draberix.Class.ConvertValue.ToInt(codNota);
                                                    }
                                                }
                                            }

                                            // The counter is advanced only when that highest
                                            // number is above LAST_NR_NF. The value written is the
                                            // last code collected; in range mode rows are listed
                                            // in ascending order, so that is also the highest.
                                            if (ultimoNrSeguinte > Global.db.Dados.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = " + Global.db.dbU.QuotedStr(Global.db.Param.Vendas.CodFormNfe.ToString())).ToInt())
                                            {
                                                if (!Global.db.Dados.ToModify(
                                                                    " UPDATE CDFORMULARIOS SET LAST_NR_NF= " + Global.db.dbU.QuotedStr(codNotasArray[codNotasArray.Length - 1]) +
                                                                    " WHERE CODFORM = " + Global.db.dbU.QuotedStr(Global.db.Param.Vendas.CodFormNfe.ToString())))
                                                {
                                                    Draberix.Dialog.Msg.Warning("Ocorreu uma falha ao avançar a numeração de nota fiscal no banco de dados!");
                                                }
                                            }
                                        }
                                    }

                                    // Rebuilds the list for the current mode so that voided
                                    // numbers drop out or turn gray. In range mode the same range
                                    // is validated and searched again.
                                    InserirColunas();
                                    if (radEmitidas.Checked)
                                        LocalizarNotasEmitidas();
                                    else
                                        pesquisaNotas();
                                    exibeMensagem("Processo de inutilização concluído!");
                                }
                                else
                                    Draberix.Dialog.Msg.Warning("Não é possível realizar a inutilização sem que sejam baixadas as notas já inutilizadas.");
                            }
                        }
                    }

                    else
                    {
                        Draberix.Dialog.Msg.Warning("Nenhuma numeração foi selecionada para inutilizar.");
                    }
                    // Reached after every path without an exception, including a declined question
                    // or login.
                    btnConfirmar.Enabled = true;
                }
            }
            catch (Exception e)
            {
                // Clears the progress display, shows and logs the error, and re-enables
                // confirmation so the user can try again.
                pgIntervalo.Value = 0;
                exibeMensagem("");
                Draberix.Dialog.Msg.Warning("Erro ao inutilizar a nota!\n" + e.Message);
                Global.log.Save("Erro ao inutilizar nota! \nSrc:" + e.Source, e);
                btnConfirmar.Enabled = true;
            }
        }

        //Pesquisa notas na base de dados.
        private void pesquisaNotas()
        {
            // Buttons stay off for the whole search and are turned back on at the end, even when
            // validation fails.
            setaEnabledBotoes(false);

            List<numeracao> notasBase = new List<numeracao>();
            List<numeracao> notasInut = new List<numeracao>();
            if (ValidaIntervalo())
            {
                // Rows and notas are cleared together so that the rows added below keep matching
                // indexes.
                notasBase.Clear();
                lstNotas.Items.Clear();
                notas.Clear();

                exibeMensagem("Pesquisando notas...");
                List<numeracao> notasCompletas = new List<numeracao>();
                int nrInicial = txtNrInicial.AsInt;
                int nrFinal = txtNrFinal.AsInt;
                // Loads the invoices whose numbers fall inside the range for the configured form.
                var queryNotas = "SELECT IDNFFAT,CODNOTA,CODSTATUSNFE, NOMECLI, DTEMISSAO FROM NFFAT WHERE CODNOTA BETWEEN " + nrInicial + " AND " + nrFinal + " AND CODFORM = " + Global.db.Param.Vendas.CodFormNfe;
                DataSet datasetNotas = Global.db.Dados.AsDataset(queryNotas);
                var qtdeNotas = datasetNotas.Tables != null ? datasetNotas.Tables[0].Rows.Count : 0;

                // Loads every voided number of the form, not only those inside the range, so
                // qtdeInut counts them all.
                var queryInutilizados = "SELECT CODNOTA, CODFORM FROM NFFAT_INUTILIZA WHERE CODFORM = " + Global.db.Param.Vendas.CodFormNfe;
                DataSet datasetInutilizados = Global.db.Dados.AsDataset(queryInutilizados);
                var qtdeInut = datasetInutilizados.Tables != null ? datasetInutilizados.Tables[0].Rows.Count : 0;

                // Each of the three loops below advances the bar once per item, so the maximum is
                // their total. For example, range 100 to 109 gives 10; with 4 invoices and 25
                // voided rows the maximum is 39.
                var intervalo = nrFinal - nrInicial + 1;
                var max = qtdeNotas + qtdeInut + intervalo;
                pgIntervalo.Value = 0;
                pgIntervalo.Maximum = max;
                if (datasetNotas.Tables != null && datasetNotas.Tables.Count > 0 && datasetNotas.Tables[0].Rows != null && datasetNotas.Tables[0].Rows.Count > 0)
                {
                    for (int c = 0; c < datasetNotas.Tables[0].Rows.Count; c++)
                    {
                        exibeMensagem("Carregando nota emitida " + (c + 1) + " de " + datasetNotas.Tables[0].Rows.Count);
                        pgIntervalo.Value++;
                        pgIntervalo.Refresh();
                        int idNotaFat = Draberix.Class.ConvertValue.ToInt("IDNFFAT", c, datasetNotas);
                        int codNota = Draberix.Class.ConvertValue.ToInt("CODNOTA", c, datasetNotas);
                        int statusNfe = Draberix.Class.ConvertValue.ToInt("CODSTATUSNFE", c, datasetNotas);
                        string cliente = Draberix.Class.ConvertValue.ToString("NOMECLI", c, datasetNotas);
                        var dtEmissao = Draberix.Class.ConvertValue.ToDateTime("DTEMISSAO", c, datasetNotas);
                        // Only status 1, 3, 6 or 9 allows voiding; other invoices are kept so they
                        // can still be shown as gray rows.
                        notasBase.Add(new numeracao(idNotaFat, codNota, statusNfe, statusNfe == 1 || statusNfe == 3 || statusNfe == 6 || statusNfe == 9, cliente, dtEmissao));
                    }
                }

                var Inutilizados = false;
                if (datasetInutilizados.Tables != null && datasetInutilizados.Tables.Count > 0 && datasetInutilizados.Tables[0].Rows != null && datasetInutilizados.Tables[0].Rows.Count > 0)
                {
                    // Tells the range loop whether it needs to look for a number among the voided
                    // ones.
                    Inutilizados = true;
                    for (int c = 0; c < datasetInutilizados.Tables[0].Rows.Count; c++)
                    {
                        exibeMensagem("Carregando nota inutilizada " + (c + 1) + " de " + datasetInutilizados.Tables[0].Rows.Count);
                        pgIntervalo.Value++;
                        pgIntervalo.Refresh();
                        int idNotaFat = Draberix.Class.ConvertValue.ToInt("IDNFFAT", c, datasetInutilizados);
                        int codNota = Draberix.Class.ConvertValue.ToInt("CODNOTA", c, datasetInutilizados);
                        int statusNfe = Draberix.Class.ConvertValue.ToInt("CODSTATUSNFE", c, datasetInutilizados);
                        string cliente = Draberix.Class.ConvertValue.ToString("NOMECLI", c, datasetInutilizados);
                        var dtMovto = Draberix.Class.ConvertValue.ToDateTime("DTMOVTO", c, datasetInutilizados);
                        // These entries are used only for matching CODNOTA in the range loop and
                        // are never allowed to be voided.
                        notasInut.Add(new numeracao(idNotaFat, codNota, statusNfe, false, cliente, dtMovto));
                    }
                }

                // Walks every number in the range. For range 100 to 103, where invoice 101 exists
                // and 102 is already voided, the result is 100 as a gap (-1, voidable), 101 as the
                // invoice, 102 with status 8 (not voidable) and 103 as a gap.
                var saltoNrNota = 1;
                for (int i = nrInicial; i <= nrFinal; i++)
                {
                    exibeMensagem("Validando nota " + (saltoNrNota++) + " de " + intervalo);
                    pgIntervalo.Value++;
                    pgIntervalo.Refresh();
                    // The delegate captures i, but FindIndex runs at once, so each search uses the
                    // current number. Each lookup scans the whole list.
                    var work = notasBase.FindIndex(delegate (numeracao match) { return match.CODNOTA == i; });
                    if (work >= 0)
                    {
                        notasCompletas.Add(notasBase[work]);
                    }
                    else
                    {
                        var saltoNota = true;
                        if (Inutilizados)
                        {
                            var FindInut = notasInut.FindIndex(delegate (numeracao match) { return match.CODNOTA == i; });
                            saltoNota = FindInut < 0;
                        }

                        // Placeholder rows have IDNOTA 0 and the current date; the date is shown
                        // only for status 8 rows, not for gaps.
                        notasCompletas.Add(new numeracao(0, i, saltoNota ? -1 : 8, saltoNota ? true : false, null, DateTime.Now));
                    }
                }

                pgIntervalo.Value = 0;
                // The bar is reset and reused for the display pass, one step per collected number.
                pgIntervalo.Maximum = notasCompletas.Count;
                if (notasCompletas.Count > 0)
                {
                    int cont = 0;
                    foreach (var nota in notasCompletas)
                    {
                        cont++;
                        exibeMensagem("Adicionando nota " + cont + " de " + notasCompletas.Count);
                        pgIntervalo.Value++;
                        pgIntervalo.Refresh();
                        NFe NFe = new NFe();
                        NFe.nf = new bsNFFAT(Global.db.Dados, Global.db.SqlAst);
                        NFe.nf.Tab.IDNFFAT = nota.IDNOTA;
                        NFe.nf.Tab.CODNOTA = nota.CODNOTA;
                        NFe.nf.Tab.DTEMISSAO = nota.DTEMISSAO;
                        NFe.nf.Tab.CODSTATUSNFE = nota.CODSTATUSNFE;
                        NFe.nf.Tab.NOMECLI = nota.CLIENTE;
                        // Gap rows get no date and a fixed description; every other row uses the
                        // NFe status text.
                        string dtEmissao = nota.CODSTATUSNFE == -1 ? null : NFe.nf.Tab.DTEMISSAO.ToShortDateString();
                        string statusDescricao = nota.CODSTATUSNFE == -1 ? "SALTO DE NUMERAÇÃO" : NFe.getDescricaoStatusNfe();

                        // Rows that cannot be voided are listed only when chkTodasNotas is
                        // checked.
                        bool adicionarNota = chkTodasNotas.Checked || nota.PERMITEINUTILIZAR;

                        if (adicionarNota)
                        {
                            lstNotas.AddItems(NFe.nf.Tab.CODNOTA.ToString(), NFe.nf.Tab.CODSTATUSNFE.ToString(), statusDescricao, dtEmissao, NFe.nf.Tab.NOMECLI);

                            if (lstNotas.Items.Count > 0)
                            {
                                // Gaps and status 6 rows start checked; rows that cannot be voided
                                // are grayed, and lstNotas_ItemCheck keeps their checkbox fixed.
                                lstNotas.Items[lstNotas.Items.Count - 1].Checked = nota.CODSTATUSNFE == -1 || nota.CODSTATUSNFE == 6;
                                if (!nota.PERMITEINUTILIZAR)
                                {
                                    lstNotas.Items[lstNotas.Items.Count - 1].ForeColor = System.Drawing.Color.Gray;
                                }
                            }

                            // Added only together with a list row, which keeps notas aligned with
                            // the row indexes.
                            notas.Add(NFe);
                        }
                    }
                    exibeMensagem("Pesquisa concluída.");
                    // The warning depends only on pre-checked rows, so it also appears when only
                    // status 1, 3 or 9 rows are listed.
                    if (lstNotas.CheckedItems.Count == 0)
                    {
                        Draberix.Dialog.Msg.Warning("Não existem notas passíveis de inutilização neste intervalo!");
                    }
                }
                else
                {
                    Draberix.Dialog.Msg.Information("Não existem notas nesta faixa!");
                }
            }
            setaEnabledBotoes(true);
        }

        //Método que executa ao carregar a tela
        private void onLoad()
        {
            // Keeps the search group and all buttons locked until the sync with the voided numbers
            // has finished.
            grpConfig.Enabled = false;
            setaEnabledBotoes(false);

            exibeMensagem("Sincronizando notas inutilizadas. Aguarde!");
            if (bsInut.baixarNotasInutilizadas())
            {
                grpConfig.Enabled = true;
                setaEnabledBotoes(true);
                exibeMensagem("");

                // On success, fills the list for the mode that is selected; radEmitidas is checked
                // at design time.
                AlterarConfig();
            }
            else
            {
                Draberix.Dialog.Msg.Warning("Não é possível realizar a inutilização sem que sejam baixadas as notas já inutilizadas.");
                // When the sync fails, the screen is left through the base class's cancel path.
                ToCancel();
            }
        }

        //Exibe mensagem no label de carregamento do processo
        private void exibeMensagem(string mensagem)
        {
            lblIntervalo.Text = mensagem;
            // Refresh repaints at once, because the long loops run on the UI thread and would
            // otherwise leave the label stale.
            lblIntervalo.Refresh();
        }

        //Seta os botões de ação com os parâmetros recebidos
        private void setaEnabledBotoes(bool enabled)
        {
            // btnConfirmar and btnCancelar belong to the base edit form, while btnPesquisar
            // belongs to this screen.
            btnPesquisar.Enabled = enabled;
            btnConfirmar.Enabled = enabled;
            btnCancelar.Enabled = enabled;
        }

        /// <summary>
        /// Joins the invoice's items with products, the invoice and CFOP. Only items whose CFOP has
        /// BAIXAESTOQ set get a stock movement, one per item with its QTDE.
        /// </summary>
        private void baixarEstoqueNota(int idNFFat, int codNota, int codCli)
        {
            string query = " SELECT P.CODBARRA, P.DESCRICAO, P.ESTOATU, "
                         + " F.IDNFFAT, I.IDNFFATITEM, I.STATUS, I.QTDE, "
                         + " I.IDITEM, I.IDTELA, I.IDREF, I.CODCFOP, "
                         + " F.GEROUNFE, C.BAIXAESTOQ, F.TIPOES "
                         + " FROM CDPRODUTOS P "
                         + " INNER JOIN NFFATITEM I ON I.CODBARRA = P.CODBARRA "
                         + " INNER JOIN NFFAT F ON F.IDNFFAT = I.IDNFFAT "
                         + " INNER JOIN CDCFOP C ON C.CODCFOP = I.CODCFOP "
                         + " WHERE F.IDNFFAT = " + idNFFat.ToString();

            DataSet rs = Global.db.Dados.AsDataset(query);

            if (rs.Tables.Count > 0 && rs.Tables[0].Rows.Count > 0)
            {
                for (int a = 0; a < rs.Tables[0].Rows.Count; a++)
                {
                    if (Draberix.Class.ConvertValue.ToBool("BAIXAESTOQ", a, rs))
                    {
                        // TIPOES is read without a row index. All rows come from the same invoice,
                        // so it holds a single value. The voided invoice's movement is undone: 'E'
                        // gives Saida, anything else gives Entrada.
                        string tipoOper = Draberix.Class.ConvertValue.ToString("TIPOES", rs).Trim();
                        TipoMovimentacao tipoMov = tipoOper.Equals("E") ? TipoMovimentacao.Saida : TipoMovimentacao.Entrada;
                        alterarEstoque(Draberix.Class.ConvertValue.ToString("CODBARRA", a, rs), Draberix.Class.ConvertValue.ToDecimal("QTDE", a, rs), tipoMov, codNota, codCli);
                    }
                }
            }
        }
        private void alterarEstoque(string codBarra, decimal qtde, TipoMovimentacao tipoMov, int codNota, int codCli)
        {
            try
            {
                // The reason text records the number, the client code and the server's date in
                // dd/MM/yyyy format.
                string motivo = "Inutilização Nota: " + codNota.ToString() + " - Cliente: " + codCli.ToString() + " - Data: " + Global.db.Dados.DateTimeServer().ToString("dd/MM/yyyy");

                // Items with zero quantity are skipped. Exceptions are only logged, so a failure
                // on one item does not stop the remaining items or the voiding flow.
                if (qtde != 0)
                {
                    FNC.alterar_Estoque(codBarra, qtde, motivo, tipoMov);
                }
            }
            catch (Exception erro)
            {
                Global.log.Save("Ocorreu uma ao tentar movimentar o estoque.\n", erro);
            }
        }

        private bool verificaImportacaoParcial(int cod, string Oper)
        {
            // Counts the invoice items that reference cod with the given status and returns true
            // only when that count is 0.
            int aretorno = Global.db.Dados.SQL("SELECT COUNT(IDNFFAT) FROM NFFATITEM WHERE IDREF = " + cod.ToString() + " AND STATUS = " + Global.db.dbU.QuotedStr(Oper)).ToInt();
            if (aretorno == 0)
            {
                return true;
            } else
            {
                return false;
            }
        }

        //Altera o metodo de pesquisa quando mudar a seleção do radEmitidas.
        private void radEmitidas_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radEmitidas.Checked)
            {
                AlterarConfig();
            }
        }

        //Altera o metodo de pesquisa quando mudar a seleção do radIntervalo.
        private void radIntervalo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radIntervalo.Checked)
            {
                AlterarConfig();
            }
        }

        //Método que chama a pesquisa de notas no modo intervalo.
        private void btnPesquisar_Click(object sender, System.EventArgs e)
        {
            pesquisaNotas();
        }

        //Validação executada ao clicar no checkbox de notas na listview.
        private void lstNotas_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Reads the hidden status code column. Any check change on a row whose status is not
            // 1, 3, 6, 9 or -1 is reverted, for example a status 8 row.
            string status = lstNotas.Items[e.Index].SubItems[1].Text;

            if (status != "1" && status != "3" && status != "6" && status != "9" && status != "-1")
            {
                e.NewValue = e.CurrentValue;
            }
        }

        private void frmInutilizacaoNF_Load(object sender, EventArgs e)
        {
            // Only starts the timer; the actual loading happens on its first tick.
            timerBaixar.Enabled = true;
        }

        private void timerBaixar_Tick(object sender, EventArgs e)
        {
            // Stopped before onLoad runs so that the sync and list load happen just once.
            timerBaixar.Enabled = false;
            onLoad();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the timer and the two kcmTextBox
            // controls created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the list, the search group, the progress bar and the label. It makes
        /// radEmitidas the default mode, keeps txtNrFinal disabled and wires up the Load,
        /// CheckedChanged, Click, ItemCheck and Tick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstNotas = new Draberix.Controls.kcmListview();
            this.grpConfig = new System.Windows.Forms.GroupBox();
            this.chkTodasNotas = new System.Windows.Forms.CheckBox();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.lblNrFinal = new System.Windows.Forms.Label();
            this.radIntervalo = new System.Windows.Forms.RadioButton();
            this.txtNrFinal = new Draberix.Controls.kcmTextBox(this.components);
            this.lblNrInicial = new System.Windows.Forms.Label();
            this.radEmitidas = new System.Windows.Forms.RadioButton();
            this.txtNrInicial = new Draberix.Controls.kcmTextBox(this.components);
            this.pgIntervalo = new System.Windows.Forms.ProgressBar();
            this.lblIntervalo = new System.Windows.Forms.Label();
            this.timerBaixar = new System.Windows.Forms.Timer(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblIntervalo);
            this.tbGeneral.Controls.Add(this.pgIntervalo);
            this.tbGeneral.Controls.Add(this.grpConfig);
            this.tbGeneral.Controls.Add(this.lstNotas);
            this.tbGeneral.Size = new System.Drawing.Size(512, 457);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(12, 5);
            this.tcEdit.Size = new System.Drawing.Size(520, 483);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(442, 494);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(346, 494);
            // 
            // lstNotas
            // 
            this.lstNotas.CheckBoxes = true;
            this.lstNotas.FullRowSelect = true;
            this.lstNotas.HideSelection = false;
            this.lstNotas.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstNotas.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstNotas.Location = new System.Drawing.Point(6, 97);
            this.lstNotas.MultiSelect = false;
            this.lstNotas.Name = "lstNotas";
            this.lstNotas.OwnerDraw = true;
            this.lstNotas.Size = new System.Drawing.Size(500, 325);
            this.lstNotas.TabIndex = 0;
            this.lstNotas.UseCompatibleStateImageBehavior = false;
            this.lstNotas.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstNotas_ItemCheck);
            // 
            // grpConfig
            // 
            this.grpConfig.Controls.Add(this.chkTodasNotas);
            this.grpConfig.Controls.Add(this.btnPesquisar);
            this.grpConfig.Controls.Add(this.lblNrFinal);
            this.grpConfig.Controls.Add(this.radIntervalo);
            this.grpConfig.Controls.Add(this.txtNrFinal);
            this.grpConfig.Controls.Add(this.lblNrInicial);
            this.grpConfig.Controls.Add(this.radEmitidas);
            this.grpConfig.Controls.Add(this.txtNrInicial);
            this.grpConfig.Location = new System.Drawing.Point(6, 3);
            this.grpConfig.Name = "grpConfig";
            this.grpConfig.Size = new System.Drawing.Size(500, 88);
            this.grpConfig.TabIndex = 3;
            this.grpConfig.TabStop = false;
            this.grpConfig.Text = "Pesquisar Notas";
            // 
            // chkTodasNotas
            // 
            this.chkTodasNotas.AutoSize = true;
            this.chkTodasNotas.Location = new System.Drawing.Point(39, 65);
            this.chkTodasNotas.Name = "chkTodasNotas";
            this.chkTodasNotas.Size = new System.Drawing.Size(181, 17);
            this.chkTodasNotas.TabIndex = 7;
            this.chkTodasNotas.Text = "Exibir todas as notas do intervalo";
            this.chkTodasNotas.UseVisualStyleBackColor = true;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Location = new System.Drawing.Point(419, 59);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(75, 23);
            this.btnPesquisar.TabIndex = 6;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // lblNrFinal
            // 
            this.lblNrFinal.AutoSize = true;
            this.lblNrFinal.Location = new System.Drawing.Point(328, 64);
            this.lblNrFinal.Name = "lblNrFinal";
            this.lblNrFinal.Size = new System.Drawing.Size(23, 13);
            this.lblNrFinal.TabIndex = 5;
            this.lblNrFinal.Text = "Até";
            // 
            // radIntervalo
            // 
            this.radIntervalo.AutoSize = true;
            this.radIntervalo.BackColor = System.Drawing.Color.Transparent;
            this.radIntervalo.Location = new System.Drawing.Point(20, 42);
            this.radIntervalo.Name = "radIntervalo";
            this.radIntervalo.Size = new System.Drawing.Size(112, 17);
            this.radIntervalo.TabIndex = 1;
            this.radIntervalo.TabStop = true;
            this.radIntervalo.Text = "Intervalo de Notas";
            this.radIntervalo.UseVisualStyleBackColor = false;
            this.radIntervalo.CheckedChanged += new System.EventHandler(this.radIntervalo_CheckedChanged);
            // 
            // txtNrFinal
            // 
            this.txtNrFinal.AsDateTime = new System.DateTime(2011, 11, 28, 16, 29, 44, 703);
            this.txtNrFinal.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNrFinal.AutoFormat = false;
            this.txtNrFinal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtNrFinal.DestacaValorNegativo = false;
            this.txtNrFinal.Enabled = false;
            this.txtNrFinal.Location = new System.Drawing.Point(357, 61);
            this.txtNrFinal.MaxLength = 10;
            this.txtNrFinal.Name = "txtNrFinal";
            this.txtNrFinal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrFinal.Size = new System.Drawing.Size(56, 20);
            this.txtNrFinal.TabIndex = 4;
            this.txtNrFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrFinal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblNrInicial
            // 
            this.lblNrInicial.AutoSize = true;
            this.lblNrInicial.Location = new System.Drawing.Point(239, 64);
            this.lblNrInicial.Name = "lblNrInicial";
            this.lblNrInicial.Size = new System.Drawing.Size(21, 13);
            this.lblNrInicial.TabIndex = 3;
            this.lblNrInicial.Text = "De";
            // 
            // radEmitidas
            // 
            this.radEmitidas.AutoSize = true;
            this.radEmitidas.Checked = true;
            this.radEmitidas.Location = new System.Drawing.Point(20, 19);
            this.radEmitidas.Name = "radEmitidas";
            this.radEmitidas.Size = new System.Drawing.Size(212, 17);
            this.radEmitidas.TabIndex = 0;
            this.radEmitidas.TabStop = true;
            this.radEmitidas.Text = "Notas emitidas passíveis de inutilização";
            this.radEmitidas.UseVisualStyleBackColor = true;
            this.radEmitidas.CheckedChanged += new System.EventHandler(this.radEmitidas_CheckedChanged);
            // 
            // txtNrInicial
            // 
            this.txtNrInicial.AsDateTime = new System.DateTime(2011, 11, 28, 16, 29, 44, 711);
            this.txtNrInicial.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNrInicial.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtNrInicial.DestacaValorNegativo = false;
            this.txtNrInicial.Location = new System.Drawing.Point(266, 61);
            this.txtNrInicial.MaxLength = 10;
            this.txtNrInicial.Name = "txtNrInicial";
            this.txtNrInicial.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrInicial.Size = new System.Drawing.Size(56, 20);
            this.txtNrInicial.TabIndex = 2;
            this.txtNrInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrInicial.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // pgIntervalo
            // 
            this.pgIntervalo.Location = new System.Drawing.Point(220, 428);
            this.pgIntervalo.Name = "pgIntervalo";
            this.pgIntervalo.Size = new System.Drawing.Size(286, 23);
            this.pgIntervalo.TabIndex = 4;
            // 
            // lblIntervalo
            // 
            this.lblIntervalo.Location = new System.Drawing.Point(6, 428);
            this.lblIntervalo.Name = "lblIntervalo";
            this.lblIntervalo.Size = new System.Drawing.Size(208, 23);
            this.lblIntervalo.TabIndex = 5;
            this.lblIntervalo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerBaixar
            // 
            this.timerBaixar.Tick += new System.EventHandler(this.timerBaixar_Tick);
            // 
            // frmInutilizacaoNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 525);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmInutilizacaoNF";
            this.Text = "Inutilização de Notas";
            this.Load += new System.EventHandler(this.frmInutilizacaoNF_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.grpConfig.ResumeLayout(false);
            this.grpConfig.PerformLayout();
            this.ResumeLayout(false);
        }

        //Classe de numeração das notas
        private class numeracao
        {
            public numeracao() { }

            /// <summary>
            /// Holds one range entry built by pesquisaNotas from an invoice, a voided number or a
            /// gap.
            /// </summary>
            public numeracao(int IDNOTA, int CODNOTA, int CODSTATUSNFE, bool PERMITEINUTILIZAR, string CLIENTE, DateTime DTEMISSAO)
            {
                this.IDNOTA = IDNOTA;
                this.CODNOTA = CODNOTA;
                // Set to -1 for gaps and 8 for already-voided numbers; otherwise it is the
                // invoice's own status.
                this.CODSTATUSNFE = CODSTATUSNFE;
                // Decides whether the row is listed without chkTodasNotas and whether it is drawn
                // in gray.
                this.PERMITEINUTILIZAR = PERMITEINUTILIZAR;
                // Null for gap and voided placeholders, so their client column is empty.
                this.CLIENTE = CLIENTE;
                this.DTEMISSAO = DTEMISSAO;
            }
            private int _IDNOTA;
            public int IDNOTA
            {
                set { _IDNOTA = value; }
                get { return _IDNOTA; }
            }
            private int _CODNOTA;
            public int CODNOTA
            {
                set { _CODNOTA = value; }
                get { return _CODNOTA; }
            }
            private int _CODSTATUSNFE;
            public int CODSTATUSNFE
            {
                set { _CODSTATUSNFE = value; }
                get { return _CODSTATUSNFE; }
            }
            private bool _PERMITEINUTILIZAR;
            public bool PERMITEINUTILIZAR
            {
                set { _PERMITEINUTILIZAR = value; }
                get { return _PERMITEINUTILIZAR; }
            }
            private string _CLIENTE;
            public string CLIENTE
            {
                set { _CLIENTE = value; }
                get { return _CLIENTE; }
            }
            private DateTime _DTEMISSAO;
            /// <summary>
            /// Holds the emission date for invoices, DTMOVTO for voided rows and the current date
            /// for placeholders.
            /// </summary>
            public DateTime DTEMISSAO
            {
                set { _DTEMISSAO = value; }
                get { return _DTEMISSAO; }
            }
        }

        private enum enmDias
        {
            FALTANDO = 1,
            EXPIROU = 0
        }
    }
}
