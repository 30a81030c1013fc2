/*
 * Windows Forms editor that creates a complementary invoice without items in NFFAT, or shows one
 * read-only when the form is not in Insert mode. The user first picks the invoice being
 * complemented. That row is kept in dsComplementada and supplies the client fields at save time,
 * and it pre-fills the form, CFOP and observation when those are still empty. Lookups for the
 * form, the note type and the complemented invoice run on Leave of their code boxes or from their
 * "..." buttons. ToConfirm validates through FaltaPreencher, inserts the row linked by
 * IDNFFATCOMPLEMENTADA, and only then may raise the form's LAST_NR_NF counter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace DALBEREN
{
    /// <summary>
    /// Nota complementar sem itens: a nota que ela complementa e os valores complementados. Grava
    /// em NFFAT uma nota de finalidade 2 que aponta a complementada por IDNFFATCOMPLEMENTADA, com o
    /// cliente dela.
    /// </summary>
    public class frmReferenciaNotaComplementar : mdlBaseEdit
    {
        /// <summary>
        /// Shared by the direct lookup and the search dialog, so the same rows are eligible either
        /// way: purpose 1 or 4 and status other than 'CA'.
        /// </summary>
        private const string FiltroComplementada = "CODFINALIDADENFE IN (1, 4) AND STATUS <> 'CA'";

        /// <summary>
        /// Key of the loaded complemented invoice; 0 means none is loaded, and FaltaPreencher
        /// blocks saving in that case.
        /// </summary>
        private int idNotaComplementada = 0;
        /// <summary>
        /// Row of the complemented invoice, read again in ToConfirm to copy client and destination
        /// fields into the new note.
        /// </summary>
        private DataSet dsComplementada = new DataSet();
        /// <summary>
        /// Text of the last invoice number that loaded successfully, so leaving the box unchanged
        /// does not query again.
        /// </summary>
        private string ultNotaPesq = "";
        /// <summary>
        /// Series, subseries and model of the chosen CDFORMULARIOS row, set by PesquisaFormulario
        /// and written as-is by ToConfirm.
        /// </summary>
        private string serieForm = "";
        private string subSerieForm = "";
        private string modeloForm = "";

        #region Construtores
        public frmReferenciaNotaComplementar()
        {
            InitializeComponent();
        }
        #endregion

        #region Pesquisas

        /// <summary>
        /// Loads the complemented invoice by CODNOTA (porId false) or by IDNFFAT (porId true). With
        /// codigo 0 it opens the search first and switches to IDNFFAT, because the dialog's ID is
        /// that key.
        /// </summary>
        private void PesquisaNotaComplementada(int codigo, bool porId)
        {
            if (codigo == 0)
            {
                AdvancedQuery frm = NovaPesquisaNota("");
                if (!frm.Confirmed())
                    return;
                codigo = frm.ID.ToInt();
                porId = true;
            }

            // Example: typing 123 builds "... WHERE CODNOTA = 123 AND CODFINALIDADENFE IN (1, 4)
            // AND STATUS <> 'CA'".
            DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM NFFAT WHERE " + (porId ? "IDNFFAT" : "CODNOTA") + " = " + codigo.ToString() +
                                                   " AND " + FiltroComplementada);
            // On no match the previous selection is cleared, so a stale idNotaComplementada cannot
            // be saved. The typed text stays selected for correction.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Msg.Information("Nota não encontrada ou não pode ser complementada. Favor verificar!");
                LimpaNotaComplementada();
                txtNrNotaComplementada.SelectAll();
                return;
            }

            // Several eligible invoices can share a CODNOTA, for example in different series. The
            // dialog is narrowed with " AND CODNOTA = 123" and the chosen row is reloaded through
            // recursion by IDNFFAT.
            if (ds.Tables[0].Rows.Count > 1)
            {
                Msg.Warning("Existe mais de uma nota com o número " + codigo.ToString() + ".\nFavor selecionar a nota desejada!");
                AdvancedQuery frm = NovaPesquisaNota(" AND CODNOTA = " + codigo.ToString());
                if (frm.Confirmed())
                    PesquisaNotaComplementada(frm.ID.ToInt(), true);
                return;
            }

            ExibeNotaComplementada(ds);
            // Taken after ExibeNotaComplementada rewrote the box from CODNOTA, so the Leave that
            // follows a dialog pick sees matching text and does not reload.
            ultNotaPesq = txtNrNotaComplementada.Text;

            // Form and CFOP are inherited only while still empty, so values the user already set
            // survive a change of complemented invoice. The observation below is overwritten every
            // time.
            if (txtCodForm.AsInt == 0)
                PesquisaFormulario(ConvertValue.ToInt("CODFORM", ds));
            if (txtCFOP.AsInt == 0)
                txtCFOP.AsInt = ConvertValue.ToInt("CODCFOP", ds);
            txtObs.Text = "NF-e Complementar referente a nf-e " + txtNrNotaComplementada.Text + " série " + lblSerie.Text + " de " + lblEmissao.Text;
        }

        /// <summary>
        /// Builds the invoice search dialog. filtroExtra is appended directly to
        /// FiltroComplementada, so it must start with " AND" or be empty.
        /// </summary>
        private AdvancedQuery NovaPesquisaNota(string filtroExtra)
        {
            AdvancedQuery frm = new AdvancedQuery(Global.db.Dados, "NotaComplementar", "Pesquisa de notas");
            frm.AddColumn("Código", "IDNFFAT", 60);
            frm.AddColumn("Nr. Nota", "CODNOTA", 70, HorizontalAlignment.Right);
            frm.AddColumn("Série", "SERIE", 40);
            frm.AddColumn("Emissão", "DTEMISSAO", 80, HorizontalAlignment.Center, "dd/MM/yyyy");
            frm.AddColumn("Cliente", "NOMECLI", 220);
            frm.AddColumn("Valor", "TOTVLRNOTA", 90, HorizontalAlignment.Right, "#,##0.00");
            frm.Sql = "SELECT IDNFFAT, CODNOTA, SERIE, DTEMISSAO, NOMECLI, TOTVLRNOTA FROM NFFAT";
            frm.Table = "NFFAT";
            frm.AditionalFilter = FiltroComplementada + filtroExtra;
            return frm;
        }

        /// <summary>
        /// Stores the row and its key, then shows number, series, date, value, client and access
        /// key. Assumes the first table holds the wanted row.
        /// </summary>
        private void ExibeNotaComplementada(DataSet ds)
        {
            dsComplementada = ds;
            idNotaComplementada = ConvertValue.ToInt("IDNFFAT", ds);
            txtNrNotaComplementada.AsInt = ConvertValue.ToInt("CODNOTA", ds);
            lblSerie.Text = ConvertValue.ToString("SERIE", ds);
            lblEmissao.Text = ConvertValue.ToDateTime("DTEMISSAO", ds).ToString("dd/MM/yyyy");
            lblValor.Text = ConvertValue.ToDecimal("TOTVLRNOTA", ds).ToString("#,##0.00");
            lblCliente.Text = ConvertValue.ToString("CODCLI", ds) + " - " + ConvertValue.ToString("NOMECLI", ds);
            lblChaveAcesso.Text = ConvertValue.ToString("CHAVEACESSO", ds);
        }

        /// <summary>
        /// Resets the selection state, including ultNotaPesq, so retyping the same number after a
        /// failure queries again. The number box itself is not emptied.
        /// </summary>
        private void LimpaNotaComplementada()
        {
            dsComplementada = new DataSet();
            idNotaComplementada = 0;
            ultNotaPesq = "";
            lblSerie.Text = "";
            lblEmissao.Text = "";
            lblValor.Text = "";
            lblCliente.Text = "";
            lblChaveAcesso.Text = "";
        }

        /// <summary>
        /// Looks up a CDFORMULARIOS row by code, or through a dialog when codigo is 0. On success
        /// it fills the model fields that ToConfirm writes.
        /// </summary>
        private void PesquisaFormulario(int codigo)
        {
            if (codigo == 0)
            {
                AdvancedQuery frm = new AdvancedQuery(Global.db.Dados, "NotaComplementar", "PesquisaModeloNF");
                frm.AddColumn("Código", "CODFORM", 90);
                frm.AddColumn("Modelo", "MODELO", 160);
                frm.AddColumn("Série", "SERIE", 60);
                frm.Sql = "SELECT CODFORM, MODELO, SERIE FROM CDFORMULARIOS";
                frm.Table = "CDFORMULARIOS";
                if (!frm.Confirmed())
                    return;
                codigo = frm.ID.ToInt();
            }

            DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM CDFORMULARIOS WHERE CODFORM = " + codigo.ToString());
            // When the code is unknown, the code box and model label are blanked. The model,
            // series and subseries fields keep their previous values.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Msg.Information("Código do formulário não encontrado. Favor verificar!");
                txtCodForm.Text = "";
                lblModelo.Text = "";
                return;
            }

            txtCodForm.AsInt = codigo;
            modeloForm = ConvertValue.ToString("MODELO", ds);
            serieForm = ConvertValue.ToString("SERIE", ds);
            subSerieForm = ConvertValue.ToString("SUBSERIE", ds);
            lblModelo.Text = "Modelo " + modeloForm + " série " + serieForm;
            // Suggests the next number only when inserting. Example: LAST_NR_NF 500 gives 501.
            if (StatusForm == enmStatusForm.Insert)
                txtNrNota.AsInt = ConvertValue.ToInt("LAST_NR_NF", ds) + 1;
        }

        /// <summary>
        /// Both the dialog and the direct lookup use the same filter, so only active types with
        /// CODFINALIDADENFE 2 can be chosen.
        /// </summary>
        private void PesquisaTipoNota(int codigo)
        {
            string filtro = " WHERE INATIVO = 'N' AND CODFINALIDADENFE = 2";
            if (codigo == 0)
            {
                AdvancedQuery frm = new AdvancedQuery(Global.db.Dados, "NotaComplementar", "PesquisaTipoNF");
                frm.AddColumn("Código", "CODTIPO", 90);
                frm.AddColumn("Descrição", "DESCRICAO", 240);
                frm.Sql = "SELECT CODTIPO, DESCRICAO FROM CDTIPONF" + filtro;
                frm.Table = "CDTIPONF";
                if (!frm.Confirmed())
                    return;
                codigo = frm.ID.ToInt();
            }

            string descricao = Global.db.Dados.SQL("SELECT DESCRICAO FROM CDTIPONF" + filtro + " AND CODTIPO = " + codigo.ToString()).ToString();
            // An empty description is taken as "not found". A matching type whose description is
            // empty is rejected the same way.
            if (descricao == "")
            {
                Msg.Information("Tipo de nota complementar não encontrado. Favor verificar!");
                txtCodTipoNota.Text = "";
                lblDescTipoNota.Text = "";
                return;
            }
            txtCodTipoNota.AsInt = codigo;
            lblDescTipoNota.Text = descricao;
        }

        #endregion

        #region Consulta

        /// <summary>
        /// Fills the screen from the saved NFFAT row. Model and series come from the note's own
        /// MODELOFORM and SERIE columns, not from CDFORMULARIOS, so PesquisaFormulario and its
        /// renumbering are not involved.
        /// </summary>
        private void CarregaNotaComplementar()
        {
            DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM NFFAT WHERE IDNFFAT = " + ID.ToInt().ToString());
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;

            txtCodForm.AsInt = ConvertValue.ToInt("CODFORM", ds);
            lblModelo.Text = "Modelo " + ConvertValue.ToString("MODELOFORM", ds) + " série " + ConvertValue.ToString("SERIE", ds);
            txtNrNota.AsInt = ConvertValue.ToInt("CODNOTA", ds);
            txtEmissao.AsDateTime = ConvertValue.ToDateTime("DTEMISSAO", ds);
            txtCodTipoNota.AsInt = ConvertValue.ToInt("TIPONF", ds);
            lblDescTipoNota.Text = ConvertValue.ToString("DESCRTIPONF", ds);
            txtCFOP.AsInt = ConvertValue.ToInt("CODCFOP", ds);
            txtBaseICMS.AsDecimal = ConvertValue.ToDecimal("TOTBASEICMS", ds);
            txtVlrICMS.AsDecimal = ConvertValue.ToDecimal("TOTVLRICMS", ds);
            txtBaseICMSST.AsDecimal = ConvertValue.ToDecimal("TOTBASEICMSSUBST", ds);
            txtVlrICMSST.AsDecimal = ConvertValue.ToDecimal("TOTVLRICMSSUBST", ds);
            txtVlrIPI.AsDecimal = ConvertValue.ToDecimal("TOTVLRIPI", ds);
            txtTotNota.AsDecimal = ConvertValue.ToDecimal("TOTVLRNOTA", ds);
            txtObs.Text = ConvertValue.ToString("OBSNOTA", ds);

            // The linked invoice is looked up by IDNFFATCOMPLEMENTADA without FiltroComplementada,
            // so it still shows if that invoice no longer passes the filter. If nothing is found,
            // the complemented group stays blank.
            DataSet dsNota = Global.db.Dados.AsDataset("SELECT * FROM NFFAT WHERE IDNFFAT = " + ConvertValue.ToInt("IDNFFATCOMPLEMENTADA", ds).ToString());
            if (dsNota.Tables.Count > 0 && dsNota.Tables[0].Rows.Count > 0)
                ExibeNotaComplementada(dsNota);
        }

        #endregion

        #region Gravação

        /// <summary>
        /// Returns true when something is missing, collecting every problem into one message.
        /// Callers stop on true.
        /// </summary>
        private bool FaltaPreencher()
        {
            string falta = "";

            if (idNotaComplementada == 0)
                falta += "\n- Nota complementada.";
            if (txtCodForm.AsInt == 0)
                falta += "\n- Formulário.";
            // A nonzero number is also checked with clsNota.NotaExiste against the chosen form,
            // and only when a form is set. A duplicate in the same form is reported.
            if (txtNrNota.AsInt == 0)
                falta += "\n- Número da nota.";
            else if (txtCodForm.AsInt != 0 && Nota.clsNota.NotaExiste(Global.db.Dados, txtNrNota.AsInt, txtCodForm.AsInt))
                falta += "\n- Número da nota já utilizado neste formulário.";
            if (txtCodTipoNota.AsInt == 0)
                falta += "\n- Tipo da nota.";
            // The CFOP must be nonzero and exist in CDCFOP. The value inherited from the
            // complemented invoice is validated the same way.
            if (txtCFOP.AsInt == 0 || Global.db.Dados.SQL("SELECT COUNT(CODCFOP) FROM CDCFOP WHERE CODCFOP = " + txtCFOP.AsInt.ToString()).ToInt() == 0)
                falta += "\n- Código CFOP.";
            // At least one of the six values must be nonzero. Example: only IPI 10,00 passes,
            // while all zeros reports "Valores complementados".
            if (txtBaseICMS.AsDecimal == 0 && txtVlrICMS.AsDecimal == 0 && txtBaseICMSST.AsDecimal == 0 &&
                txtVlrICMSST.AsDecimal == 0 && txtVlrIPI.AsDecimal == 0 && txtTotNota.AsDecimal == 0)
                falta += "\n- Valores complementados.";

            if (falta != "")
            {
                Msg.Information("Verificar seguintes campos:" + falta);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves only in Insert mode and only when nothing is missing. In read-only mode it returns
        /// without calling the base, matching the disabled confirm button.
        /// </summary>
        public override void ToConfirm()
        {
            if (StatusForm != enmStatusForm.Insert || FaltaPreencher())
                return;

            SqlAssistant sa = new SqlAssistant(Global.db.Dados, "NFFAT");
            sa.AddField("CODNOTA", txtNrNota.AsInt);
            sa.AddField("CODFORM", txtCodForm.AsInt);
            sa.AddField("MODELOFORM", modeloForm);
            sa.AddField("SERIE", serieForm);
            sa.AddField("SUBSERIE", subSerieForm);
            sa.AddField("TIPONF", txtCodTipoNota.AsInt);
            sa.AddField("DESCRTIPONF", lblDescTipoNota.Text);
            // The operation type and all client and destination indicators are copied from the
            // complemented invoice, so both notes share the same recipient.
            sa.AddField("TIPOES", ConvertValue.ToString("TIPOES", dsComplementada));
            sa.AddField("DTEMISSAO", enmTypeDateField.Date, txtEmissao.AsDateTime);
            sa.AddField("CODCLI", ConvertValue.ToInt("CODCLI", dsComplementada));
            sa.AddField("NOMECLI", ConvertValue.ToString("NOMECLI", dsComplementada));
            sa.AddField("CLI_CNPJ", ConvertValue.ToString("CLI_CNPJ", dsComplementada));
            sa.AddField("CLI_IE", ConvertValue.ToString("CLI_IE", dsComplementada));
            sa.AddField("CLI_CPF", ConvertValue.ToString("CLI_CPF", dsComplementada));
            sa.AddField("CLI_RG", ConvertValue.ToString("CLI_RG", dsComplementada));
            sa.AddField("CODBACENPAISCLI", ConvertValue.ToInt("CODBACENPAISCLI", dsComplementada));
            sa.AddField("PAISCLI", ConvertValue.ToString("PAISCLI", dsComplementada));
            sa.AddField("INDIE", ConvertValue.ToInt("INDIE", dsComplementada));
            sa.AddField("INDFINAL", ConvertValue.ToInt("INDFINAL", dsComplementada));
            sa.AddField("INDPRES", ConvertValue.ToInt("INDPRES", dsComplementada));
            sa.AddField("IDDEST", ConvertValue.ToInt("IDDEST", dsComplementada));
            sa.AddField("CODCFOP", txtCFOP.AsInt);
            sa.AddField("TOTBASEICMS", txtBaseICMS.AsDecimal);
            sa.AddField("TOTVLRICMS", txtVlrICMS.AsDecimal);
            sa.AddField("TOTBASEICMSSUBST", txtBaseICMSST.AsDecimal);
            sa.AddField("TOTVLRICMSSUBST", txtVlrICMSST.AsDecimal);
            sa.AddField("TOTVLRIPI", txtVlrIPI.AsDecimal);
            sa.AddField("TOTVLRNOTA", txtTotNota.AsDecimal);
            sa.AddField("OBSNOTA", txtObs.Text);
            sa.AddField("NFIMPORTADA", false);
            sa.AddField("IMPRIMIDA", false);
            sa.AddField("GEROUNFE", false);
            // The new note starts open ("AB"), with NF-e status 1 and with the not-imported,
            // not-printed and not-generated flags set to false.
            sa.AddField("STATUS", "AB");
            sa.AddField("CODSTATUSNFE", 1);
            sa.AddField("CODFINALIDADENFE", Convert.ToInt32(Enums.TipoFinalidadeNFe.NfeComplementar));
            sa.AddField("IDNFFATCOMPLEMENTADA", idNotaComplementada);

            int idNota;
            // If the insert fails, the error is reported and the method returns before the counter
            // update and the base confirmation.
            if (!sa.Insert(out idNota, "IDNFFAT"))
            {
                Global.ErroSql();
                return;
            }

            // The counter only moves forward. Example: LAST_NR_NF 500 and number 501 store 501,
            // while a typed 450 leaves 500 untouched.
            int ultimoNumero = Global.db.Dados.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = " + txtCodForm.AsInt.ToString()).ToInt();
            if (txtNrNota.AsInt > ultimoNumero)
            {
                SqlAssistant saForm = new SqlAssistant(Global.db.Dados, "CDFORMULARIOS");
                saForm.AddField("LAST_NR_NF", txtNrNota.AsInt);
                saForm.Update("WHERE CODFORM = " + txtCodForm.AsInt.ToString());
            }

            // The generated IDNFFAT is assigned before base.ToConfirm runs.
            ID.CentralObject = idNota;
            base.ToConfirm();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Clears the labels, then branches on StatusForm. Insert dates the note with the server's
        /// date (time dropped) and focuses the invoice number. Any other mode loads the saved note
        /// and locks every input group.
        /// </summary>
        private void frmReferenciaNotaComplementar_Load(object sender, EventArgs e)
        {
            LimpaNotaComplementada();
            lblModelo.Text = "";
            lblDescTipoNota.Text = "";

            if (StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Incluir nota fiscal complementar";
                txtEmissao.AsDateTime = Global.db.Dados.DateTimeServer().Date;
                txtNrNotaComplementada.Select();
            }
            else
            {
                this.Text = "Consulta nota fiscal complementar";
                CarregaNotaComplementar();
                grpNotaComplementada.Enabled = false;
                grpNotaComplementar.Enabled = false;
                grpValores.Enabled = false;
                txtObs.ReadOnly = true;
                btnConfirmar.Enabled = false;
                btnCancelar.Text = "Sair";
            }
        }

        /// <summary>
        /// Runs the lookup only for a nonzero number that differs from the last loaded text.
        /// Leaving the box empty keeps the current selection.
        /// </summary>
        private void txtNrNotaComplementada_Leave(object sender, EventArgs e)
        {
            if (txtNrNotaComplementada.AsInt != 0 && txtNrNotaComplementada.Text != ultNotaPesq)
                PesquisaNotaComplementada(txtNrNotaComplementada.AsInt, false);
        }

        /// <summary>
        /// Passing 0 makes PesquisaNotaComplementada open the search dialog.
        /// </summary>
        private void btnPesquisarNota_Click(object sender, EventArgs e)
        {
            PesquisaNotaComplementada(0, false);
        }

        /// <summary>
        /// Each Leave on a nonzero code reloads the form. In Insert mode this also resets the
        /// suggested note number.
        /// </summary>
        private void txtCodForm_Leave(object sender, EventArgs e)
        {
            if (txtCodForm.AsInt != 0)
                PesquisaFormulario(txtCodForm.AsInt);
        }

        /// <summary>
        /// Passing 0 opens the form search dialog.
        /// </summary>
        private void btnPesquisarForm_Click(object sender, EventArgs e)
        {
            PesquisaFormulario(0);
        }

        /// <summary>
        /// A nonzero code is validated against active purpose-2 types. Zero is left for
        /// FaltaPreencher to report.
        /// </summary>
        private void txtCodTipoNota_Leave(object sender, EventArgs e)
        {
            if (txtCodTipoNota.AsInt != 0)
                PesquisaTipoNota(txtCodTipoNota.AsInt);
        }

        /// <summary>
        /// Passing 0 opens the note-type search dialog.
        /// </summary>
        private void btnPesquisarTipo_Click(object sender, EventArgs e)
        {
            PesquisaTipoNota(0);
        }

        #endregion

        #region Designer
        /// <summary>
        /// Container that owns the kcmTextBox instances created in InitializeComponent and is
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpNotaComplementada;
        private System.Windows.Forms.Label lblNrNotaComplementada;
        private Draberix.Controls.kcmTextBox txtNrNotaComplementada;
        private System.Windows.Forms.Button btnPesquisarNota;
        private System.Windows.Forms.Label lblSerieTitulo;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblEmissaoTitulo;
        private System.Windows.Forms.Label lblEmissao;
        private System.Windows.Forms.Label lblValorTitulo;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblClienteTitulo;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblChaveTitulo;
        private System.Windows.Forms.Label lblChaveAcesso;
        private System.Windows.Forms.GroupBox grpNotaComplementar;
        private System.Windows.Forms.Label lblFormulario;
        private Draberix.Controls.kcmTextBox txtCodForm;
        private System.Windows.Forms.Button btnPesquisarForm;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.Label lblNrNota;
        private Draberix.Controls.kcmTextBox txtNrNota;
        private System.Windows.Forms.Label lblDataEmissao;
        private Draberix.Controls.kcmTextBox txtEmissao;
        private System.Windows.Forms.Label lblTipoNota;
        private Draberix.Controls.kcmTextBox txtCodTipoNota;
        private System.Windows.Forms.Button btnPesquisarTipo;
        private System.Windows.Forms.Label lblDescTipoNota;
        private System.Windows.Forms.Label lblCFOP;
        private Draberix.Controls.kcmTextBox txtCFOP;
        private System.Windows.Forms.GroupBox grpValores;
        private System.Windows.Forms.Label lblBaseICMS;
        private Draberix.Controls.kcmTextBox txtBaseICMS;
        private System.Windows.Forms.Label lblVlrICMS;
        private Draberix.Controls.kcmTextBox txtVlrICMS;
        private System.Windows.Forms.Label lblBaseICMSST;
        private Draberix.Controls.kcmTextBox txtBaseICMSST;
        private System.Windows.Forms.Label lblVlrICMSST;
        private Draberix.Controls.kcmTextBox txtVlrICMSST;
        private System.Windows.Forms.Label lblVlrIPI;
        private Draberix.Controls.kcmTextBox txtVlrIPI;
        private System.Windows.Forms.Label lblTotNota;
        private Draberix.Controls.kcmTextBox txtTotNota;
        private System.Windows.Forms.Label lblObs;
        private System.Windows.Forms.TextBox txtObs;

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the three groups and the observation box on tbGeneral. Leave is wired for the
        /// three code boxes, Click for the three "..." buttons, plus Load. The note number, date
        /// and CFOP have no handler, so FaltaPreencher is where they get checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpNotaComplementada = new System.Windows.Forms.GroupBox();
            this.lblNrNotaComplementada = new System.Windows.Forms.Label();
            this.txtNrNotaComplementada = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisarNota = new System.Windows.Forms.Button();
            this.lblSerieTitulo = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblEmissaoTitulo = new System.Windows.Forms.Label();
            this.lblEmissao = new System.Windows.Forms.Label();
            this.lblValorTitulo = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblClienteTitulo = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblChaveTitulo = new System.Windows.Forms.Label();
            this.lblChaveAcesso = new System.Windows.Forms.Label();
            this.grpNotaComplementar = new System.Windows.Forms.GroupBox();
            this.lblFormulario = new System.Windows.Forms.Label();
            this.txtCodForm = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisarForm = new System.Windows.Forms.Button();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lblNrNota = new System.Windows.Forms.Label();
            this.txtNrNota = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.txtEmissao = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTipoNota = new System.Windows.Forms.Label();
            this.txtCodTipoNota = new Draberix.Controls.kcmTextBox(this.components);
            this.btnPesquisarTipo = new System.Windows.Forms.Button();
            this.lblDescTipoNota = new System.Windows.Forms.Label();
            this.lblCFOP = new System.Windows.Forms.Label();
            this.txtCFOP = new Draberix.Controls.kcmTextBox(this.components);
            this.grpValores = new System.Windows.Forms.GroupBox();
            this.lblBaseICMS = new System.Windows.Forms.Label();
            this.txtBaseICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrICMS = new System.Windows.Forms.Label();
            this.txtVlrICMS = new Draberix.Controls.kcmTextBox(this.components);
            this.lblBaseICMSST = new System.Windows.Forms.Label();
            this.txtBaseICMSST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrICMSST = new System.Windows.Forms.Label();
            this.txtVlrICMSST = new Draberix.Controls.kcmTextBox(this.components);
            this.lblVlrIPI = new System.Windows.Forms.Label();
            this.txtVlrIPI = new Draberix.Controls.kcmTextBox(this.components);
            this.lblTotNota = new System.Windows.Forms.Label();
            this.txtTotNota = new Draberix.Controls.kcmTextBox(this.components);
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpNotaComplementada.SuspendLayout();
            this.grpNotaComplementar.SuspendLayout();
            this.grpValores.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.grpNotaComplementada);
            this.tbGeneral.Controls.Add(this.grpNotaComplementar);
            this.tbGeneral.Controls.Add(this.grpValores);
            this.tbGeneral.Controls.Add(this.lblObs);
            this.tbGeneral.Controls.Add(this.txtObs);
            this.tbGeneral.Size = new System.Drawing.Size(536, 372);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(544, 398);
            this.tcEdit.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(370, 412);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(464, 412);
            this.btnCancelar.TabIndex = 2;
            // 
            // grpNotaComplementada
            // 
            this.grpNotaComplementada.Controls.Add(this.lblNrNotaComplementada);
            this.grpNotaComplementada.Controls.Add(this.txtNrNotaComplementada);
            this.grpNotaComplementada.Controls.Add(this.btnPesquisarNota);
            this.grpNotaComplementada.Controls.Add(this.lblSerieTitulo);
            this.grpNotaComplementada.Controls.Add(this.lblSerie);
            this.grpNotaComplementada.Controls.Add(this.lblEmissaoTitulo);
            this.grpNotaComplementada.Controls.Add(this.lblEmissao);
            this.grpNotaComplementada.Controls.Add(this.lblValorTitulo);
            this.grpNotaComplementada.Controls.Add(this.lblValor);
            this.grpNotaComplementada.Controls.Add(this.lblClienteTitulo);
            this.grpNotaComplementada.Controls.Add(this.lblCliente);
            this.grpNotaComplementada.Controls.Add(this.lblChaveTitulo);
            this.grpNotaComplementada.Controls.Add(this.lblChaveAcesso);
            this.grpNotaComplementada.Location = new System.Drawing.Point(6, 6);
            this.grpNotaComplementada.Name = "grpNotaComplementada";
            this.grpNotaComplementada.Size = new System.Drawing.Size(522, 104);
            this.grpNotaComplementada.TabIndex = 0;
            this.grpNotaComplementada.TabStop = false;
            this.grpNotaComplementada.Text = "Nota complementada";
            // 
            // lblNrNotaComplementada
            // 
            this.lblNrNotaComplementada.AutoSize = true;
            this.lblNrNotaComplementada.Location = new System.Drawing.Point(10, 20);
            this.lblNrNotaComplementada.Name = "lblNrNotaComplementada";
            this.lblNrNotaComplementada.Size = new System.Drawing.Size(81, 13);
            this.lblNrNotaComplementada.TabIndex = 0;
            this.lblNrNotaComplementada.Text = "Número da nota";
            // 
            // txtNrNotaComplementada
            // 
            this.txtNrNotaComplementada.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtNrNotaComplementada.DestacaValorNegativo = false;
            this.txtNrNotaComplementada.Location = new System.Drawing.Point(10, 36);
            this.txtNrNotaComplementada.Name = "txtNrNotaComplementada";
            this.txtNrNotaComplementada.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrNotaComplementada.Size = new System.Drawing.Size(90, 20);
            this.txtNrNotaComplementada.TabIndex = 1;
            this.txtNrNotaComplementada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrNotaComplementada.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtNrNotaComplementada.Leave += new System.EventHandler(this.txtNrNotaComplementada_Leave);
            // 
            // btnPesquisarNota
            // 
            this.btnPesquisarNota.Location = new System.Drawing.Point(104, 35);
            this.btnPesquisarNota.Name = "btnPesquisarNota";
            this.btnPesquisarNota.Size = new System.Drawing.Size(26, 22);
            this.btnPesquisarNota.TabIndex = 2;
            this.btnPesquisarNota.TabStop = false;
            this.btnPesquisarNota.Text = "...";
            this.btnPesquisarNota.UseVisualStyleBackColor = true;
            this.btnPesquisarNota.Click += new System.EventHandler(this.btnPesquisarNota_Click);
            // 
            // lblSerieTitulo
            // 
            this.lblSerieTitulo.AutoSize = true;
            this.lblSerieTitulo.Location = new System.Drawing.Point(144, 20);
            this.lblSerieTitulo.Name = "lblSerieTitulo";
            this.lblSerieTitulo.Size = new System.Drawing.Size(31, 13);
            this.lblSerieTitulo.TabIndex = 3;
            this.lblSerieTitulo.Text = "Série";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.Location = new System.Drawing.Point(144, 39);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(0, 13);
            this.lblSerie.TabIndex = 4;
            // 
            // lblEmissaoTitulo
            // 
            this.lblEmissaoTitulo.AutoSize = true;
            this.lblEmissaoTitulo.Location = new System.Drawing.Point(204, 20);
            this.lblEmissaoTitulo.Name = "lblEmissaoTitulo";
            this.lblEmissaoTitulo.Size = new System.Drawing.Size(46, 13);
            this.lblEmissaoTitulo.TabIndex = 5;
            this.lblEmissaoTitulo.Text = "Emissão";
            // 
            // lblEmissao
            // 
            this.lblEmissao.AutoSize = true;
            this.lblEmissao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmissao.Location = new System.Drawing.Point(204, 39);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.Size = new System.Drawing.Size(0, 13);
            this.lblEmissao.TabIndex = 6;
            // 
            // lblValorTitulo
            // 
            this.lblValorTitulo.AutoSize = true;
            this.lblValorTitulo.Location = new System.Drawing.Point(294, 20);
            this.lblValorTitulo.Name = "lblValorTitulo";
            this.lblValorTitulo.Size = new System.Drawing.Size(31, 13);
            this.lblValorTitulo.TabIndex = 7;
            this.lblValorTitulo.Text = "Valor";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(294, 39);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(0, 13);
            this.lblValor.TabIndex = 8;
            // 
            // lblClienteTitulo
            // 
            this.lblClienteTitulo.AutoSize = true;
            this.lblClienteTitulo.Location = new System.Drawing.Point(10, 64);
            this.lblClienteTitulo.Name = "lblClienteTitulo";
            this.lblClienteTitulo.Size = new System.Drawing.Size(39, 13);
            this.lblClienteTitulo.TabIndex = 9;
            this.lblClienteTitulo.Text = "Cliente";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(90, 64);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(0, 13);
            this.lblCliente.TabIndex = 10;
            // 
            // lblChaveTitulo
            // 
            this.lblChaveTitulo.AutoSize = true;
            this.lblChaveTitulo.Location = new System.Drawing.Point(10, 82);
            this.lblChaveTitulo.Name = "lblChaveTitulo";
            this.lblChaveTitulo.Size = new System.Drawing.Size(74, 13);
            this.lblChaveTitulo.TabIndex = 11;
            this.lblChaveTitulo.Text = "Chave de acesso";
            // 
            // lblChaveAcesso
            // 
            this.lblChaveAcesso.AutoSize = true;
            this.lblChaveAcesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChaveAcesso.Location = new System.Drawing.Point(110, 82);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Size = new System.Drawing.Size(0, 13);
            this.lblChaveAcesso.TabIndex = 12;
            // 
            // grpNotaComplementar
            // 
            this.grpNotaComplementar.Controls.Add(this.lblFormulario);
            this.grpNotaComplementar.Controls.Add(this.txtCodForm);
            this.grpNotaComplementar.Controls.Add(this.btnPesquisarForm);
            this.grpNotaComplementar.Controls.Add(this.lblModelo);
            this.grpNotaComplementar.Controls.Add(this.lblNrNota);
            this.grpNotaComplementar.Controls.Add(this.txtNrNota);
            this.grpNotaComplementar.Controls.Add(this.lblDataEmissao);
            this.grpNotaComplementar.Controls.Add(this.txtEmissao);
            this.grpNotaComplementar.Controls.Add(this.lblTipoNota);
            this.grpNotaComplementar.Controls.Add(this.txtCodTipoNota);
            this.grpNotaComplementar.Controls.Add(this.btnPesquisarTipo);
            this.grpNotaComplementar.Controls.Add(this.lblDescTipoNota);
            this.grpNotaComplementar.Controls.Add(this.lblCFOP);
            this.grpNotaComplementar.Controls.Add(this.txtCFOP);
            this.grpNotaComplementar.Location = new System.Drawing.Point(6, 114);
            this.grpNotaComplementar.Name = "grpNotaComplementar";
            this.grpNotaComplementar.Size = new System.Drawing.Size(522, 106);
            this.grpNotaComplementar.TabIndex = 1;
            this.grpNotaComplementar.TabStop = false;
            this.grpNotaComplementar.Text = "Nota complementar";
            // 
            // lblFormulario
            // 
            this.lblFormulario.AutoSize = true;
            this.lblFormulario.Location = new System.Drawing.Point(10, 20);
            this.lblFormulario.Name = "lblFormulario";
            this.lblFormulario.Size = new System.Drawing.Size(56, 13);
            this.lblFormulario.TabIndex = 0;
            this.lblFormulario.Text = "Formulário";
            // 
            // txtCodForm
            // 
            this.txtCodForm.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodForm.DestacaValorNegativo = false;
            this.txtCodForm.Location = new System.Drawing.Point(10, 36);
            this.txtCodForm.Name = "txtCodForm";
            this.txtCodForm.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodForm.Size = new System.Drawing.Size(60, 20);
            this.txtCodForm.TabIndex = 1;
            this.txtCodForm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodForm.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodForm.Leave += new System.EventHandler(this.txtCodForm_Leave);
            // 
            // btnPesquisarForm
            // 
            this.btnPesquisarForm.Location = new System.Drawing.Point(74, 35);
            this.btnPesquisarForm.Name = "btnPesquisarForm";
            this.btnPesquisarForm.Size = new System.Drawing.Size(26, 22);
            this.btnPesquisarForm.TabIndex = 2;
            this.btnPesquisarForm.TabStop = false;
            this.btnPesquisarForm.Text = "...";
            this.btnPesquisarForm.UseVisualStyleBackColor = true;
            this.btnPesquisarForm.Click += new System.EventHandler(this.btnPesquisarForm_Click);
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(104, 39);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(0, 13);
            this.lblModelo.TabIndex = 3;
            // 
            // lblNrNota
            // 
            this.lblNrNota.AutoSize = true;
            this.lblNrNota.Location = new System.Drawing.Point(300, 20);
            this.lblNrNota.Name = "lblNrNota";
            this.lblNrNota.Size = new System.Drawing.Size(44, 13);
            this.lblNrNota.TabIndex = 4;
            this.lblNrNota.Text = "Número";
            // 
            // txtNrNota
            // 
            this.txtNrNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtNrNota.DestacaValorNegativo = false;
            this.txtNrNota.Location = new System.Drawing.Point(300, 36);
            this.txtNrNota.Name = "txtNrNota";
            this.txtNrNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrNota.Size = new System.Drawing.Size(90, 20);
            this.txtNrNota.TabIndex = 5;
            this.txtNrNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(400, 20);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Size = new System.Drawing.Size(46, 13);
            this.lblDataEmissao.TabIndex = 6;
            this.lblDataEmissao.Text = "Emissão";
            // 
            // txtEmissao
            // 
            this.txtEmissao.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Date;
            this.txtEmissao.DestacaValorNegativo = false;
            this.txtEmissao.Location = new System.Drawing.Point(400, 36);
            this.txtEmissao.Name = "txtEmissao";
            this.txtEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtEmissao.Size = new System.Drawing.Size(90, 20);
            this.txtEmissao.TabIndex = 7;
            this.txtEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.AutoSize = true;
            this.lblTipoNota.Location = new System.Drawing.Point(10, 62);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(66, 13);
            this.lblTipoNota.TabIndex = 8;
            this.lblTipoNota.Text = "Tipo de nota";
            // 
            // txtCodTipoNota
            // 
            this.txtCodTipoNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodTipoNota.DestacaValorNegativo = false;
            this.txtCodTipoNota.Location = new System.Drawing.Point(10, 78);
            this.txtCodTipoNota.Name = "txtCodTipoNota";
            this.txtCodTipoNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodTipoNota.Size = new System.Drawing.Size(60, 20);
            this.txtCodTipoNota.TabIndex = 9;
            this.txtCodTipoNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodTipoNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodTipoNota.Leave += new System.EventHandler(this.txtCodTipoNota_Leave);
            // 
            // btnPesquisarTipo
            // 
            this.btnPesquisarTipo.Location = new System.Drawing.Point(74, 77);
            this.btnPesquisarTipo.Name = "btnPesquisarTipo";
            this.btnPesquisarTipo.Size = new System.Drawing.Size(26, 22);
            this.btnPesquisarTipo.TabIndex = 10;
            this.btnPesquisarTipo.TabStop = false;
            this.btnPesquisarTipo.Text = "...";
            this.btnPesquisarTipo.UseVisualStyleBackColor = true;
            this.btnPesquisarTipo.Click += new System.EventHandler(this.btnPesquisarTipo_Click);
            // 
            // lblDescTipoNota
            // 
            this.lblDescTipoNota.AutoSize = true;
            this.lblDescTipoNota.Location = new System.Drawing.Point(104, 81);
            this.lblDescTipoNota.Name = "lblDescTipoNota";
            this.lblDescTipoNota.Size = new System.Drawing.Size(0, 13);
            this.lblDescTipoNota.TabIndex = 11;
            // 
            // lblCFOP
            // 
            this.lblCFOP.AutoSize = true;
            this.lblCFOP.Location = new System.Drawing.Point(400, 62);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.Size = new System.Drawing.Size(35, 13);
            this.lblCFOP.TabIndex = 12;
            this.lblCFOP.Text = "CFOP";
            // 
            // txtCFOP
            // 
            this.txtCFOP.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCFOP.DestacaValorNegativo = false;
            this.txtCFOP.Location = new System.Drawing.Point(400, 78);
            this.txtCFOP.Name = "txtCFOP";
            this.txtCFOP.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCFOP.Size = new System.Drawing.Size(90, 20);
            this.txtCFOP.TabIndex = 13;
            this.txtCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCFOP.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // grpValores
            // 
            this.grpValores.Controls.Add(this.lblBaseICMS);
            this.grpValores.Controls.Add(this.txtBaseICMS);
            this.grpValores.Controls.Add(this.lblVlrICMS);
            this.grpValores.Controls.Add(this.txtVlrICMS);
            this.grpValores.Controls.Add(this.lblBaseICMSST);
            this.grpValores.Controls.Add(this.txtBaseICMSST);
            this.grpValores.Controls.Add(this.lblVlrICMSST);
            this.grpValores.Controls.Add(this.txtVlrICMSST);
            this.grpValores.Controls.Add(this.lblVlrIPI);
            this.grpValores.Controls.Add(this.txtVlrIPI);
            this.grpValores.Controls.Add(this.lblTotNota);
            this.grpValores.Controls.Add(this.txtTotNota);
            this.grpValores.Location = new System.Drawing.Point(6, 224);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(522, 66);
            this.grpValores.TabIndex = 2;
            this.grpValores.TabStop = false;
            this.grpValores.Text = "Valores complementados";
            // 
            // lblBaseICMS
            // 
            this.lblBaseICMS.AutoSize = true;
            this.lblBaseICMS.Location = new System.Drawing.Point(10, 20);
            this.lblBaseICMS.Name = "lblBaseICMS";
            this.lblBaseICMS.Size = new System.Drawing.Size(60, 13);
            this.lblBaseICMS.TabIndex = 0;
            this.lblBaseICMS.Text = "Base ICMS";
            // 
            // txtBaseICMS
            // 
            this.txtBaseICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtBaseICMS.DestacaValorNegativo = false;
            this.txtBaseICMS.Location = new System.Drawing.Point(10, 36);
            this.txtBaseICMS.Name = "txtBaseICMS";
            this.txtBaseICMS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBaseICMS.Size = new System.Drawing.Size(80, 20);
            this.txtBaseICMS.TabIndex = 1;
            this.txtBaseICMS.Text = "0,00";
            this.txtBaseICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseICMS.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblVlrICMS
            // 
            this.lblVlrICMS.AutoSize = true;
            this.lblVlrICMS.Location = new System.Drawing.Point(95, 20);
            this.lblVlrICMS.Name = "lblVlrICMS";
            this.lblVlrICMS.Size = new System.Drawing.Size(63, 13);
            this.lblVlrICMS.TabIndex = 2;
            this.lblVlrICMS.Text = "Valor ICMS";
            // 
            // txtVlrICMS
            // 
            this.txtVlrICMS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrICMS.DestacaValorNegativo = false;
            this.txtVlrICMS.Location = new System.Drawing.Point(95, 36);
            this.txtVlrICMS.Name = "txtVlrICMS";
            this.txtVlrICMS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrICMS.Size = new System.Drawing.Size(80, 20);
            this.txtVlrICMS.TabIndex = 3;
            this.txtVlrICMS.Text = "0,00";
            this.txtVlrICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrICMS.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblBaseICMSST
            // 
            this.lblBaseICMSST.AutoSize = true;
            this.lblBaseICMSST.Location = new System.Drawing.Point(180, 20);
            this.lblBaseICMSST.Name = "lblBaseICMSST";
            this.lblBaseICMSST.Size = new System.Drawing.Size(75, 13);
            this.lblBaseICMSST.TabIndex = 4;
            this.lblBaseICMSST.Text = "Base ICMS ST";
            // 
            // txtBaseICMSST
            // 
            this.txtBaseICMSST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtBaseICMSST.DestacaValorNegativo = false;
            this.txtBaseICMSST.Location = new System.Drawing.Point(180, 36);
            this.txtBaseICMSST.Name = "txtBaseICMSST";
            this.txtBaseICMSST.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtBaseICMSST.Size = new System.Drawing.Size(80, 20);
            this.txtBaseICMSST.TabIndex = 5;
            this.txtBaseICMSST.Text = "0,00";
            this.txtBaseICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseICMSST.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblVlrICMSST
            // 
            this.lblVlrICMSST.AutoSize = true;
            this.lblVlrICMSST.Location = new System.Drawing.Point(265, 20);
            this.lblVlrICMSST.Name = "lblVlrICMSST";
            this.lblVlrICMSST.Size = new System.Drawing.Size(78, 13);
            this.lblVlrICMSST.TabIndex = 6;
            this.lblVlrICMSST.Text = "Valor ICMS ST";
            // 
            // txtVlrICMSST
            // 
            this.txtVlrICMSST.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrICMSST.DestacaValorNegativo = false;
            this.txtVlrICMSST.Location = new System.Drawing.Point(265, 36);
            this.txtVlrICMSST.Name = "txtVlrICMSST";
            this.txtVlrICMSST.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrICMSST.Size = new System.Drawing.Size(80, 20);
            this.txtVlrICMSST.TabIndex = 7;
            this.txtVlrICMSST.Text = "0,00";
            this.txtVlrICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrICMSST.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblVlrIPI
            // 
            this.lblVlrIPI.AutoSize = true;
            this.lblVlrIPI.Location = new System.Drawing.Point(350, 20);
            this.lblVlrIPI.Name = "lblVlrIPI";
            this.lblVlrIPI.Size = new System.Drawing.Size(51, 13);
            this.lblVlrIPI.TabIndex = 8;
            this.lblVlrIPI.Text = "Valor IPI";
            // 
            // txtVlrIPI
            // 
            this.txtVlrIPI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtVlrIPI.DestacaValorNegativo = false;
            this.txtVlrIPI.Location = new System.Drawing.Point(350, 36);
            this.txtVlrIPI.Name = "txtVlrIPI";
            this.txtVlrIPI.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtVlrIPI.Size = new System.Drawing.Size(80, 20);
            this.txtVlrIPI.TabIndex = 9;
            this.txtVlrIPI.Text = "0,00";
            this.txtVlrIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVlrIPI.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblTotNota
            // 
            this.lblTotNota.AutoSize = true;
            this.lblTotNota.Location = new System.Drawing.Point(435, 20);
            this.lblTotNota.Name = "lblTotNota";
            this.lblTotNota.Size = new System.Drawing.Size(71, 13);
            this.lblTotNota.TabIndex = 10;
            this.lblTotNota.Text = "Total da nota";
            // 
            // txtTotNota
            // 
            this.txtTotNota.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtTotNota.DestacaValorNegativo = false;
            this.txtTotNota.Location = new System.Drawing.Point(435, 36);
            this.txtTotNota.Name = "txtTotNota";
            this.txtTotNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtTotNota.Size = new System.Drawing.Size(80, 20);
            this.txtTotNota.TabIndex = 11;
            this.txtTotNota.Text = "0,00";
            this.txtTotNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblObs
            // 
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(6, 296);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(65, 13);
            this.lblObs.TabIndex = 3;
            this.lblObs.Text = "Observação";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(6, 312);
            this.txtObs.MaxLength = 1000;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(522, 52);
            this.txtObs.TabIndex = 4;
            // 
            // frmReferenciaNotaComplementar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 443);
            this.Name = "frmReferenciaNotaComplementar";
            this.Text = "Nota fiscal complementar";
            this.Load += new System.EventHandler(this.frmReferenciaNotaComplementar_Load);
            this.grpNotaComplementada.ResumeLayout(false);
            this.grpNotaComplementada.PerformLayout();
            this.grpNotaComplementar.ResumeLayout(false);
            this.grpNotaComplementar.PerformLayout();
            this.grpValores.ResumeLayout(false);
            this.grpValores.PerformLayout();
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
