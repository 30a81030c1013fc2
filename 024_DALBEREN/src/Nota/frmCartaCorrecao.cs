/*
 * Lets the user pick an authorised electronic invoice, write a correction text for it, send that
 * text as a correction event through Global.db.NFEKCMS.Nfe and store the accepted event as a
 * CARTACORRECAO row. pesquisarNota finds the invoice, by id, by number or through a picker, then
 * fills the labels and idNota. preencherInfoCartaCorrecao then lists the corrections already on
 * file in lstMensagens. ToConfirm checks the text with faltaPreencher, sends it with
 * enviarCartaCorrecao and inserts the record through bsCC. bsCC is shared by every step: it loads
 * earlier corrections for display, supplies the last correction text and takes the new record
 * before saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Class;
using Draberix.Dialog;
using System.Data;
using Draberix.Sql_Assistant;
using Draberix.Forms;
using System.Drawing;
using Draberix.Functions;

namespace DALBEREN.Nota
{
    public partial class frmCartaCorrecao : mdlBaseEdit
    {
        /// <summary>
        /// Id of the selected invoice row; -1 means no invoice has been found yet, and onLoad only
        /// searches when the value is above zero.
        /// </summary>
        private int idNota = -1;
        private int idCCorrecao = -1;
        /// <summary>
        /// Single business object reused for lookups, for opening each earlier correction and for
        /// the final insert, so its Tab holds whichever row was loaded last.
        /// </summary>
        private bsCARTACORRECAO bsCC = new bsCARTACORRECAO(Global.db.Dados, Global.db.SqlAst);
        /// <summary>
        /// Last invoice number searched or held on entering txtNrNota; txtNrNota_Leave compares
        /// against it so leaving the box without a change does not search again.
        /// </summary>
        private string ultNotaPesq;

        /// <summary>
        /// codigo is a correction id, and the invoice id is read from it; onLoad later uses idNota
        /// to decide whether to load that invoice or start blank.
        /// </summary>
        public frmCartaCorrecao(int codigo)
        {
            InitializeComponent();

            idCCorrecao = codigo;
            idNota = bsCC.getIdNFFatCCorrecao(codigo);
        }

        public override void ToCancel()
        {
            base.ToCancel();
        }

        /// <summary>
        /// Locks every input while running so a second send cannot start, then follows this order:
        /// validate, build the record, send it, and insert it only if the service accepted it.
        /// Whatever the outcome, the inputs are unlocked again at the end.
        /// </summary>
        public override void ToConfirm()
        {
            try
            {
                btnConfirmar.Enabled = false;
                btnCancelar.Enabled = false;
                txtNrNota.Enabled = false;
                txtCartaCorrecao.Enabled = false;
                btnPesquisa.Enabled = false;

                if (!faltaPreencher())
                {
                    // Runs only after validation, which has already turned line breaks into
                    // spaces, so the stored and sent text has no leading or trailing blanks.
                    txtCartaCorrecao.Text = txtCartaCorrecao.Text.TrimEnd().TrimStart();

                    CARTACORRECAO cCorrecao = new CARTACORRECAO();
                    cCorrecao.CORRECAO = txtCartaCorrecao.Text;
                    cCorrecao.IDNFFAT = idNota;
                    cCorrecao.USUARIO = Global.aCodUser;
                    cCorrecao.NRNOTA = txtNrNota.Text.ToInt();
                    cCorrecao.SERIE = lblSerie.Text.ToInt();

                    // Passed by ref because a successful send writes DHREGEVENTO and PROTOCOLO
                    // into the record before it is assigned to bsCC.
                    if (enviarCartaCorrecao(ref cCorrecao))
                    {
                        bsCC.Assign(cCorrecao);

                        if (bsCC.Save(enmCrud.Insert))
                        {
                            // Clears the form after a successful save without refilling the
                            // message list, so the send result shown by enviarCartaCorrecao stays
                            // visible.
                            iniciarForm(false);
                        }
                        else
                        {
                            Msg.Warning("Erro ao gravar a carta de correção!");
                            btnConfirmar.Enabled = true;
                            txtCartaCorrecao.Enabled = true;
                        }
                    }
                    else
                    {
                        btnConfirmar.Enabled = true;
                        txtCartaCorrecao.Enabled = true;
                    }
                }
                else
                {
                    btnConfirmar.Enabled = true;
                }
                btnCancelar.Enabled = true;
                txtNrNota.Enabled = true;
                btnPesquisa.Enabled = true;
                txtCartaCorrecao.Enabled = true;
            }
            catch (Exception e)
            {
                string msg = "Erro ao enviar ou gravar a carta de correção!";
                Msg.Warning(msg);
                Global.log.Save(msg, e);

                btnPesquisa.Enabled = true;
                btnConfirmar.Enabled = true;
                btnCancelar.Enabled = true;
                txtNrNota.Enabled = true;
                txtCartaCorrecao.Enabled = true;
            }
        }

        private void onLoad()
        {
            lstMensagens.Items.Clear();
            lstMensagens.Columns.Clear();
            // Single column, slightly narrower than the list, which holds both the history lines
            // and the send messages.
            lstMensagens.Columns.Add("Envio da Carta de Correção", lstMensagens.Width - 10);

            if (idNota > 0)
            {
                pesquisarNota(idNota, tipoPesqNota.ID);
            }
            else
            {
                iniciarForm(true);
            }
            // A view-only form still loads the invoice and history above, but every input and the
            // send button are then locked.
            if (this.StatusForm == enmStatusForm.EditView)
            {
                txtCartaCorrecao.Enabled = false;
                btnPesquisa.Enabled = false;
                txtNrNota.Enabled = false;
                btnConfirmar.Enabled = false;
            }
        }

        /// <summary>
        /// codigo 0 opens the AdvancedQuery picker at once. Any other value is queried directly
        /// with the same filter the picker uses, so both paths accept the same invoices. A search
        /// by number can match several rows; in that case the user picks one and the method calls
        /// itself again with the chosen IDNFFAT.
        /// </summary>
        private void pesquisarNota(int codigo, tipoPesqNota tipoPesquisa)
        {
            if (tipoPesquisa == tipoPesqNota.NUMERO)
            {
                // Recording the number here stops the Leave handler from repeating a search that
                // Enter in txtNrNota has just run.
                ultNotaPesq = codigo.ToString();
            }

            string sql = "SELECT IDNFFAT, CODNOTA, SERIE, DTEMISSAO, TOTVLRNOTA, CODCLI, NOMECLI FROM NFFAT ";

            AdvancedQuery frm = new AdvancedQuery(Global.db.Dados, "Pesquisa de Notas", "PesquisaNota");
            frm.AditionalFilter = "CODFINALIDADENFE in (1, 4) AND CODSTATUSNFE = 7 AND STATUS != 'CA' AND CODFORM IN (SELECT COD_FORMNFE FROM PARAM_VENDAS)";
            frm.Sql = sql;
            frm.Table = "NFFAT";
            frm.AddColumn("Id.Nota", "IDNFFAT", 70);
            frm.AddColumn("Nr.Nota", "CODNOTA", 70);
            frm.AddColumn("Série", "SERIE", 40);
            frm.AddColumn("Emissão", "DTEMISSAO", 75, HorizontalAlignment.Center);
            frm.AddColumn("Valor", "TOTVLRNOTA", 75, HorizontalAlignment.Right);
            frm.AddColumn("Cod. Cliente", "CODCLI", 70, HorizontalAlignment.Right);
            frm.AddColumn("Nome Cliente", "NOMECLI", 300);

            if (codigo != 0)
            {
                string campoPesquisa = (tipoPesquisa == tipoPesqNota.ID ? "IDNFFAT" : "CODNOTA");

                DataSet dsNota = Global.db.Dados.AsDataset("SELECT * FROM NFFAT " +
                                                               "WHERE " + campoPesquisa + " = " + codigo.ToString() +
                                                               " AND CODFINALIDADENFE in (1, 4) AND CODSTATUSNFE = 7 AND STATUS != 'CA' AND CODFORM IN (SELECT COD_FORMNFE FROM PARAM_VENDAS)");
                if (dsNota.Tables.Count > 0)
                {
                    if (dsNota.Tables[0].Rows.Count > 0)
                    {
                        if (dsNota.Tables[0].Rows.Count == 1)
                        {
                            idNota = ConvertValue.ToInt("IDNFFAT", dsNota);
                            string chave = ConvertValue.ToString("CHAVEACESSO", dsNota);
                            // A 44-character key is shown as 11 groups of 4 joined by dots, giving
                            // 10 dots and 54 characters, e.g. "1234.5678...."; keys of any other
                            // length are shown as they are.
                            if (chave.Length == 44)
                            {
                                string chave2 = null;
                                for (int i = 0; i < 11; i++)
                                {
                                    chave2 += chave.Substring(i * 4, 4) + (i == 10 ? "" : ".");
                                }
                                lblChaveAcesso.Text = chave2;
                            }
                            else
                            {
                                lblChaveAcesso.Text = chave;
                            }
                            lblCliente.Text = ConvertValue.ToString("CODCLI", dsNota) + " - " + ConvertValue.ToString("NOMECLI", dsNota);
                            txtNrNota.Text = ConvertValue.ToString("CODNOTA", dsNota);
                            lblSerie.Text = ConvertValue.ToString("SERIE", dsNota);
                            lblValor.Text = ConvertValue.ToDecimal("TOTVLRNOTA", dsNota).ToString("#,##0.00");

                            // true makes the history appear in Insert mode as well, since an
                            // invoice has now been chosen.
                            preencherInfoCartaCorrecao(true);
                            btnConfirmar.Enabled = true;
                            txtCartaCorrecao.Enabled = true;
                            if (txtCartaCorrecao.Enabled)
                            {
                                txtCartaCorrecao.Select();
                            }
                            else
                            {
                                btnCancelar.Select();
                            }
                        }
                        else
                        {
                            Msg.Warning("Existe mais de uma nota com o número " + codigo.ToString() + ".\nFavor selecionar a nota desejada!");
                            if (frm.Confirmed())
                            {
                                // The picker returns the row id, so the recursive call searches by
                                // IDNFFAT and finds exactly one row.
                                pesquisarNota(frm.ID.ToInt(), tipoPesqNota.ID);
                            }
                            else
                            {
                                txtNrNota.Select();
                            }
                        }
                    }
                    else
                    {
                        btnConfirmar.Enabled = false;
                        Msg.Warning("Nota não localizada!");
                        txtNrNota.Select();
                    }
                }
                else
                {
                    btnConfirmar.Enabled = false;
                    Msg.Warning("Nota não localizada!");
                    txtNrNota.Select();
                }
            }
            else
            {
                if (frm.Confirmed())
                {
                    pesquisarNota(frm.ID.ToInt(), tipoPesqNota.ID);
                }
                else
                {
                    txtNrNota.Select();
                }
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the history is shown in EditView always, and in
        /// Insert only when exibeInsert is true. An empty correction box is then filled with the
        /// text of the invoice's last correction, so a new correction starts from the previous
        /// wording.
        /// </summary>
        private void preencherInfoCartaCorrecao(bool exibeInsert)
        {
            lstMensagens.Items.Clear();

            if (this.StatusForm == enmStatusForm.EditView || this.StatusForm == enmStatusForm.Insert && exibeInsert)
            {
                int qtdeCCorrecao = getQtdeCCorrecao(idNota);
                string msgQtdeCCorrecao = null;
                if (qtdeCCorrecao > 0)
                {
                    string plural = (qtdeCCorrecao > 1 ? " cartas de correções." : " carta de correção.");
                    msgQtdeCCorrecao = "Esta nota possui " + qtdeCCorrecao.ToString() + plural;
                }
                else
                {
                    msgQtdeCCorrecao = "Esta nota não possui carta de correção.";
                }

                lstMensagens.Items.Add(msgQtdeCCorrecao);
                // Scrolls to the last line; the guard passes 0 when the list is empty.
                lstMensagens.EnsureVisible(lstMensagens.Items.Count > 0 ? lstMensagens.Items.Count - 1 : 0);

                List<ListViewItem> infoOutrasCartas = getInfoOutrasCartas(idNota);
                foreach (ListViewItem listViewItem in infoOutrasCartas)
                {
                    lstMensagens.Items.Add(listViewItem);
                }
                lstMensagens.EnsureVisible(lstMensagens.Items.Count > 0 ? lstMensagens.Items.Count - 1 : 0);
            }
            if (string.IsNullOrEmpty(txtCartaCorrecao.Text))
            {
                bsCC.getUltimaCCorrecao(idNota);
                txtCartaCorrecao.Text = bsCC.Tab.CORRECAO;
            }
        }

        /// <summary>
        /// Returns true when the text must not be sent yet, after showing the reason. The length is
        /// counted before trimming and before line breaks are replaced, so a CR LF pair counts as
        /// two characters. Breaks are replaced by spaces even when a message is shown, so after the
        /// break warning a second confirm passes if nothing else is wrong.
        /// </summary>
        private bool faltaPreencher()
        {
            string strMensagem = "";
            if (String.IsNullOrEmpty(txtCartaCorrecao.Text.Trim()))
            {
                strMensagem = strMensagem + "Falta preencher a correção da nota fiscal eletrônica!";
            }
            else if (txtCartaCorrecao.Text.Length < 15)
            {
                strMensagem = strMensagem + "A correção deve ter tamanho mínimo de 15 caracteres.\nTamanho atual = " + txtCartaCorrecao.Text.Length.ToString() + " caracteres.";
            }
            else if (txtCartaCorrecao.Text.IndexOf('\n') != -1 || txtCartaCorrecao.Text.IndexOf('\r') != -1)
            {
                strMensagem = strMensagem + "Não é permitida quebra de linha na carta de correção! Todas as quebras de linha serão removidas!";
            }

            txtCartaCorrecao.Text = txtCartaCorrecao.Text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');

            if (strMensagem != "")
            {
                Msg.Information(strMensagem);
                txtCartaCorrecao.Select();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the collaborator name linked to the user id, as the text of the scalar the query
        /// returns.
        /// </summary>
        private string getNomeUsuario(int codUser)
        {
            string nome = Global.db.Dados.SQL("SELECT NOME FROM CDCOLABORADORES C INNER JOIN USR_USERS U ON C.IDCDCOLABORADORES = U.IDCDCOLABORADORES WHERE U.IDUSER = " + codUser.ToString()).ToString();
            return nome;
        }

        /// <summary>
        /// Number of corrections already stored for the invoice; preencherInfoCartaCorrecao uses it
        /// for the singular or plural summary line.
        /// </summary>
        private int getQtdeCCorrecao(int idNFFAT)
        {
            int qtde = Global.db.Dados.SQL("SELECT COUNT(*) FROM CARTACORRECAO WHERE IDNFFAT = " + idNFFAT.ToString()).ToInt();
            return qtde;
        }

        /// <summary>
        /// Builds one line per stored correction, numbered from 1, e.g. "2 - Enviada por NAME -
        /// Registrada em DATE sob protocolo nº N". The sender part is left out when no name is
        /// found. Each row is opened through bsCC to read its event time and protocol, which
        /// replaces whatever bsCC held before.
        /// </summary>
        private List<ListViewItem> getInfoOutrasCartas(int idNFFat)
        {
            List<ListViewItem> infoCartas = new List<ListViewItem>();


            DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM CARTACORRECAO WHERE IDNFFAT = " + idNFFat.ToString());
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    int codUser = ConvertValue.ToInt("USUARIO", i, ds);
                    int idCarta = ConvertValue.ToInt("IDCARTACORRECAO", i, ds);
                    string nomeUser = getNomeUsuario(codUser);
                    bsCC.Open(idCarta);

                    string info = (i + 1).ToString() + " - ";
                    if (!string.IsNullOrEmpty(nomeUser))
                    {
                        info += "Enviada por " + nomeUser + " - ";
                    }
                    info += "Registrada em " + bsCC.Tab.DHREGEVENTO.ToString() + " sob protocolo nº " + bsCC.Tab.PROTOCOLO;

                    ListViewItem item = new ListViewItem(info);
                    infoCartas.Add(item);
                }
            }

            return infoCartas;
        }

        /// <summary>
        /// Returns true only when the service accepts the event. The result line goes red on
        /// failure, and the service's error text follows it, split on '|' by exibeMensagem. An
        /// exception shows a warning, is logged and returns false.
        /// </summary>
        private bool enviarCartaCorrecao(ref CARTACORRECAO carta)
        {
            string retornoErro = null;
            try
            {
                bool exc = true;
                lstMensagens.Items.Clear();
                exibeMensagem("Enviando carta de correção, por favor aguarde...", false);
                // Repaints so the waiting message appears before the blocking service call.
                this.Refresh();

                string motivo, retornoCCorrecao;

                WsNFe.EVENTO_CCORRECAO cCorrecao = preencherPacoteCCorrecao(carta);

                if (Global.db.NFEKCMS.Nfe.EnviarCartaCorrecao(ref cCorrecao, out retornoErro, out  motivo))
                {
                    carta.DHREGEVENTO = cCorrecao.DHREGEVENTO;
                    carta.PROTOCOLO = cCorrecao.PROTOCOLO;
                    retornoCCorrecao = "Carta de correção registrada com sucesso à nota " + cCorrecao.NRNOTA.ToString() + " série " + cCorrecao.SERIE.ToString() + ".";
                    exc = true;
                }
                else
                {
                    retornoCCorrecao = "ERRO ao registrar a carta de correção à nota " + cCorrecao.NRNOTA.ToString() + " série " + cCorrecao.SERIE.ToString() + ".";
                    exc = false;
                }

                lstMensagens.Items.Clear();
                exibeMensagem(retornoCCorrecao, !exc);
                exibeMensagem(retornoErro, false);

                return exc;
            }
            catch (Exception e)
            {
                retornoErro += "Erro no envio da carta de correção.";
                Msg.Warning(retornoErro);
                Global.log.Save(retornoErro, e);

                return false;
            }
        }

        /// <summary>
        /// Only the correction text, invoice number and series go into the event package; the
        /// service fills in the registration time and protocol.
        /// </summary>
        private WsNFe.EVENTO_CCORRECAO preencherPacoteCCorrecao(CARTACORRECAO carta)
        {
            WsNFe.EVENTO_CCORRECAO cCorrecao = new DALBEREN.WsNFe.EVENTO_CCORRECAO();
            cCorrecao.CORRECAO = carta.CORRECAO;
            cCorrecao.NRNOTA = carta.NRNOTA;
            cCorrecao.SERIE = carta.SERIE;

            return cCorrecao;
        }

        /// <summary>
        /// An empty string adds nothing. Text with '|' becomes one line per non-empty part, with
        /// "\r\n" added to every part except the last: "A|B|" adds "A\r\n" and "B\r\n", and the
        /// empty final part is skipped. Only the last line added is turned red, and the list
        /// scrolls to it.
        /// </summary>
        private void exibeMensagem(string msg, bool exibeVermelho)
        {
            if (msg != "")
            {
                if (msg.IndexOf("|") != -1)
                {
                    string[] arrMsg = msg.Split('|');
                    if (arrMsg.Length > 0)
                    {
                        for (int i = 0; i < arrMsg.Length; i++)
                        {
                            if (arrMsg[i] != "")
                            {
                                string info = arrMsg[i] + (i != arrMsg.Length - 1 ? "\r\n" : "");
                                lstMensagens.Items.Add(info);
                            }
                        }
                    }
                }
                else
                {
                    lstMensagens.Items.Add(msg);
                }

                if (lstMensagens.Items.Count > 0)
                {
                    if (exibeVermelho)
                    {
                        lstMensagens.Items[lstMensagens.Items.Count - 1].ForeColor = System.Drawing.Color.Red;
                    }

                    lstMensagens.EnsureVisible(lstMensagens.Items.Count - 1);
                }
            }
        }

        /// <summary>
        /// Resets the invoice labels and both text boxes, then puts focus on the invoice number.
        /// With preencherInfo false the message list is left as it is, because the Insert-only
        /// history branch is skipped.
        /// </summary>
        private void iniciarForm(bool preencherInfo)
        {
            lblChaveAcesso.Text = null;
            lblCliente.Text = "0";
            txtNrNota.Text = null;
            lblSerie.Text = "0";
            lblValor.Text = "0";
            txtCartaCorrecao.Text = null;

            if (preencherInfo)
            {
                preencherInfoCartaCorrecao(false);
            }

            txtNrNota.Select();
        }

        private void frmCartaCorrecao_Load(object sender, EventArgs e)
        {
            onLoad();
        }

        /// <summary>
        /// Passing 0 makes pesquisarNota open the picker instead of querying directly.
        /// </summary>
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            pesquisarNota(0, tipoPesqNota.ID);
        }

        private void txtNrNota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                pesquisarNota(txtNrNota.Text.ToInt(), tipoPesqNota.NUMERO);
            }
        }

        /// <summary>
        /// Stores the text on entry so that txtNrNota_Leave searches only when the user changed it.
        /// </summary>
        private void txtNrNota_Enter(object sender, EventArgs e)
        {
            ultNotaPesq = txtNrNota.Text;
        }

        private void txtNrNota_Leave(object sender, EventArgs e)
        {
            if (!txtNrNota.Text.Equals(ultNotaPesq))
            {
                pesquisarNota(txtNrNota.Text.ToInt(), tipoPesqNota.NUMERO);
            }
        }

        /// <summary>
        /// Only warns; the line break itself is suppressed in txtCartaCorrecao_KeyPress, and breaks
        /// that arrive by pasting are replaced in faltaPreencher.
        /// </summary>
        private void txtCartaCorrecao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Msg.Warning("Não é permitida quebra de linha na carta de correção!");
            }
        }

        private void txtCartaCorrecao_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the Return character as handled keeps it out of the multiline box.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
            }
        }
    }
}
