/*
 * An edit dialog for one row of CDFORMULARIOS. On load it either shows a new CODFORM from a
 * generator (insert) or reads the existing row into the fields (edit), and it reads GERA_NF_AUTO
 * from PARAM_VENDAS. Leave handlers check input as the user moves: the ICMS document code is
 * resolved against FIS_DOC_ICMS, the file name is checked under the reports folder, and the last
 * note number is compared with the stored one. ToConfirm repeats the required checks, compares
 * with the highest CODNOTA in NFFAT, then fills the shared Global.db.SqlAst and inserts or updates
 * before handing over to the base class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Framework.Data;
using Draberix.Framework.Core;
using Draberix.Framework.Core.Interfaces;
using Draberix.Specific;
using Draberix.Forms;
using Draberix.Solus;
using System.IO;
using Draberix.Sql_Assistant;

namespace DALBEREN.Cadastros
{
    public class frmCadFormularios : mdlBaseEdit
    {
        /// <summary>
        /// Set in EventLoad from PARAM_VENDAS.GERA_NF_AUTO each time the form loads.
        /// </summary>
        Boolean GravaInicioNr;

        private System.Windows.Forms.Button btnArqForm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Key of the row; disabled, and used in the NFFAT and LAST_NR_NF lookups, so it must hold
        /// the right CODFORM before ToConfirm or EncontraUltimoNumero run.
        /// </summary>
        private Draberix.Controls.kcmTextBox txtCodForm;
        private Draberix.Controls.kcmTextBox txtSerie;
        private Draberix.Controls.kcmTextBox txtModelo;
        /// <summary>
        /// Holds only a file name; every check joins it to PastaRelatorio().
        /// </summary>
        private Draberix.Controls.kcmTextBox txtArqForm;
        private Draberix.Controls.kcmTextBox txtLastNrNF;
        private Draberix.Controls.kcmTextBox txtSubserie;
        private Draberix.Controls.kcmTextBox txtNrItensPagina;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chkNFComplementar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPesquisaDocumentoFiscalICMS;
        /// <summary>
        /// Holds the COD_DOC_ICMS code typed or picked; ToConfirm turns it into ID_FIS_DOC_ICMS
        /// when saving.
        /// </summary>
        private Draberix.Controls.kcmTextBox txtid_fis_doc_icms;
        private System.Windows.Forms.Label lblfis_doc_icms_descricao;
        private System.Windows.Forms.Label lblCodDocumentoFiscalICMS;
        private System.Windows.Forms.Button btnHelpSped;
        private System.ComponentModel.IContainer components = null;

        public frmCadFormularios()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Builds a list of missing items and returns true if any. Focus goes to the first missing
        /// field only, because Select runs while str is still empty. Example: Modelo empty and
        /// Série "A" gives str " - Modelo\n", focus on txtModelo, and the method returns true. The
        /// ICMS check counts the document as missing when the query's scalar converts to zero or
        /// less.
        /// </summary>
        private Boolean FaltaPreencher()
        {
            var str = "";
            if (String.IsNullOrEmpty(this.txtModelo.Text))
            {
                if (String.IsNullOrEmpty(str))
                {
                    this.txtModelo.Select();
                }
                str = str + " - Modelo\n";
            }
            if (this.txtSerie.Text == "")
            {
                if (String.IsNullOrEmpty(str))
                {
                    this.txtSerie.Select();
                }
                str = str + " - Série\n";
            }
            if (Global.db.Dados.SQL("SELECT ID_FIS_DOC_ICMS, COD_DOC_ICMS, DESCRICAO, MODELO FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = " + Global.db.dbU.QuotedStr(this.txtid_fis_doc_icms.Text)).ToInt() <= 0)
            {
                if (str == "")
                {
                    this.txtid_fis_doc_icms.Select();
                }
                str = str + " - O Modelo de Documento Fiscal ICMS";
            }
            if (!String.IsNullOrEmpty(str))
            {
                Msg.Information("Falta preencher: \n" + str);
            }
            return !String.IsNullOrEmpty(str);
        }

        /// <summary>
        /// Runs, in order, the required-field check, the file check, the note-number check and then
        /// the save; any failing step returns before base.ToConfirm.
        /// </summary>
        public override void ToConfirm()
        {
            if (!this.FaltaPreencher())
            {
                if (this.ValidaCaminhoFormulario())
                {
                    Int32 num;
                    // Highest note number already issued with this form. Example: num 150 and
                    // field 140 blocks the save; field 150 passes, since only num greater than the
                    // field is refused.
                    num = Global.db.Dados.SQL(" SELECT MAX(CODNOTA) AS ULTIMA_NOTA FROM NFFAT " + " WHERE CODFORM = " + Global.db.dbU.QuotedStr(this.txtCodForm.Text)).ToInt();
                    if (num > txtLastNrNF.AsInt)
                    {
                        Msg.Warning("Não é permitido modificar o último número dete formulário para " + this.txtLastNrNF.Text + "!\n" + "Este número é igual ou inferior à última nota gerada!");
                        this.txtLastNrNF.Select();
                        // The field is reset to the LAST_NR_NF stored in CDFORMULARIOS, not to the
                        // NFFAT maximum.
                        this.txtLastNrNF.AsInt = this.EncontraUltimoNumero();
                        return;
                    } 
                    // One server timestamp feeds both DTALTER and HRALTER so date and time agree.
                    var data = Global.db.Dados.DateTimeServer();
                    // SqlAst is global; Clear drops table and fields left by earlier uses before
                    // this row is built.
                    Global.db.SqlAst.Clear();
                    Global.db.SqlAst.Table = "CDFORMULARIOS";
                    Global.db.SqlAst.AddField("MODELO", this.txtModelo.Text);
                    Global.db.SqlAst.AddField("SERIE", this.txtSerie.Text);
                    Global.db.SqlAst.AddField("SUBSERIE", this.txtSubserie.Text);
                    Global.db.SqlAst.AddField("ARQ_FORM", this.txtArqForm.Text);
                    Global.db.SqlAst.AddField("LAST_NR_NF", this.txtLastNrNF.AsInt);
                    Global.db.SqlAst.AddField("DTALTER", enmTypeDateField.Date_time, data);
                    Global.db.SqlAst.AddField("HRALTER", enmTypeDateField.Time, data);
                    // ENVIADO goes back to "N" on every insert and update.
                    Global.db.SqlAst.AddField("ENVIADO", "N");
                    Global.db.SqlAst.AddField("FORM_COMPLEMENTAR", chkNFComplementar.Checked);
                    Global.db.SqlAst.AddField("NRITENSPAGINA", this.txtNrItensPagina.AsInt);
                    // Converts the code in the text box to the table ID; FaltaPreencher has
                    // already required a match.
                    Int32 id_fis_doc_icms = Global.db.Dados.SQL("SELECT ID_FIS_DOC_ICMS FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = " + Global.db.dbU.QuotedStr(this.txtid_fis_doc_icms.Text)).ToInt();
                    Global.db.SqlAst.AddField("id_fis_doc_icms", id_fis_doc_icms);
                    var sim = false;
                    if (this.StatusForm == enmStatusForm.Insert)
                    {
                        int New_ID;
                        // The generated key comes back in New_ID and replaces ID.CentralObject;
                        // the value shown in txtCodForm is not among the fields added.
                        sim = Global.db.SqlAst.Insert(out New_ID, "CODFORM");
                        this.ID.CentralObject = New_ID;
                    }
                    else
                    {
                        // Updates only the row whose CODFORM equals the current ID.
                        sim = Global.db.SqlAst.Update("WHERE CODFORM = " + this.ID.ToString());
                    }
                    // On failure the error is reported and base.ToConfirm is not reached.
                    if (!sim)
                    {
                        Global.ErroSql();
                        return;
                    }
                    base.ToConfirm();
                }
            }
        }


        /// <summary>
        /// Returns false only when the file is missing and the user says No, leaving focus on
        /// txtArqForm. If the user says Yes the name is cleared so ARQ_FORM is saved empty. An
        /// empty name also reaches the question, since the path then ends in a backslash and
        /// File.Exists is false. If an exception is logged, flag stays true.
        /// </summary>
        private Boolean ValidaCaminhoFormulario()
        {
            Boolean flag = true;
            try
            {
                var str = this.PastaRelatorio() + @"\" + this.txtArqForm.Text;
                if (!File.Exists(str))
                {
                    if (!Msg.Question("Nenhum arquivo foi especificado para ser usado neste formulário ou o arquivo informado é inválido!\nDeseja continuar sem especificar um arquivo?"))
                    {
                        this.txtArqForm.Select();
                        flag = false;
                    }
                    else
                    {
                        this.txtArqForm.Clear();
                        flag = true;
                    }
                }
            }
            catch (Exception exception)
            {
                Global.log.Save(exception);
            }
            return flag;
        }

        /// <summary>
        /// Fills the fields from the row whose CODFORM is base.ID; if no row comes back the fields
        /// are left as they are.
        /// </summary>
        private void CarregaValoresAlteracao()
        {
            try
            {
                var dataSet = new DataSet();
                dataSet = Global.db.Dados.AsDataset("SELECT * FROM CDFORMULARIOS WHERE CODFORM = " + base.ID.ToString(), "CDFORMULARIOS");
                if ((dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    this.txtCodForm.AsInt = ConvertValue.ToInt("CODFORM", dataSet);
                    this.txtModelo.Text = ConvertValue.ToString("MODELO", dataSet);
                    this.txtSerie.Text = ConvertValue.ToString("SERIE", dataSet);
                    this.txtSubserie.Text = ConvertValue.ToString("SUBSERIE", dataSet);
                    this.txtLastNrNF.AsInt = ConvertValue.ToInt("LAST_NR_NF", dataSet);
                    this.txtArqForm.Text = ConvertValue.ToString("ARQ_FORM", dataSet);
                    this.txtNrItensPagina.AsInt = ConvertValue.ToInt("NRITENSPAGINA", dataSet);
                    this.chkNFComplementar.Checked = ConvertValue.ToBool("FORM_COMPLEMENTAR", dataSet);
                    int idFisDocIcms = ConvertValue.ToInt("ID_FIS_DOC_ICMS", dataSet);
                    // The row stores the ICMS table ID, so it is turned back into its COD_DOC_ICMS
                    // code for display.
                    var str = Global.db.Dados.SQL("SELECT  COD_DOC_ICMS FROM FIS_DOC_ICMS WHERE ID_FIS_DOC_ICMS = " + idFisDocIcms.ToString()).ToString();
                    this.txtid_fis_doc_icms.Text = str;
                    if (!this.txtid_fis_doc_icms.Text.Equals(""))
                    {
                        // Looks the code up again, which fills the description label.
                        PesquisarDocumentoFiscalICMS(txtid_fis_doc_icms.Text);
                    }
                }
            }
            catch (Exception exception)
            {
                Global.log.Save(exception);
            }
        }

        /// <summary>
        /// Runs when txtLastNrNF loses focus, and checks only in Edit mode; nothing is saved here.
        /// Example with a stored value of 100: typing 90 warns and puts back 100; typing 120 asks,
        /// and No puts back 100 while Yes keeps 120; typing 100 passes silently.
        /// </summary>
        private void ValidaAlteracaoUltimoNumero()
        {
            try
            {
                var val = EncontraUltimoNumero();
                if (val == -1)
                {
                    Msg.Warning("Houve um erro ao procurar pelo último número!");
                    return;
                }
                if (base.StatusForm == enmStatusForm.Edit)
                {
                    if (this.txtLastNrNF.AsInt < val)
                    {
                        Msg.Warning(" O último número de nota deste formulário não pode ser menor que " + val.ToString() + "!\n" + "Uma nota fiscal já foi emitida utilizando este número!");
                        this.txtLastNrNF.AsInt = val;
                        return ;
                    }
                    else if (this.txtLastNrNF.AsInt > val)
                    {
                        if (!Msg.Question("Alterar o número do campo 'Último Número', irá pular alguns números de  notas fiscais!\n" + "Deseja realmente realizar esta alteração? "))
                        {
                            this.txtLastNrNF.AsInt = val;
                            this.txtLastNrNF.Select();
                            return ;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the LAST_NR_NF stored for txtCodForm, or -1 if the query throws.
        /// </summary>
        private Int32 EncontraUltimoNumero()
        {
            try
            {
                return (Global.db.Dados.SQL("SELECT LAST_NR_NF FROM CDFORMULARIOS WHERE CODFORM = " + Global.db.dbU.QuotedStr(this.txtCodForm.Text)).ToInt());
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Runs when txtArqForm loses focus. An empty name is accepted here. A name not found under
        /// the reports folder is cleared and focus goes back to the field.
        /// </summary>
        private void ValidaDiretorioFormulario()
        {
            if (this.txtArqForm.Text != "")
            {
                var str = this.PastaRelatorio() + @"\" + this.txtArqForm.Text;
                if (!File.Exists(str))
                {
                    Msg.Warning("O arquivo informado é inválido ou inexistente!");
                    this.txtArqForm.Clear();
                    this.txtArqForm.Select();
                }
            }
        }

        /// <summary>
        /// Path relative to the current working directory, one subfolder per database type; returns
        /// "" when that folder does not exist, so callers then test just a backslash plus the file
        /// name.
        /// </summary>
        private string PastaRelatorio()
        {
            var str = @".\Reports\" + Global.db.Dados.BaseType;
            if (Directory.Exists(str))
            {
                return str;
            }
            return "";
        }

        /// <summary>
        /// Sets the caption and loads data by StatusForm; in Insert the shown code comes from the
        /// generator, in Edit the stored row is read.
        /// </summary>
        private void EventLoad()
        {
            try
            {
                if (this.StatusForm == enmStatusForm.Insert)
                {
                    this.Text = "Cadastrar Formulário";
                    this.txtCodForm.AsInt = Global.db.dbFnc.GeneratorID("CDFORMULARIOS", "CODFORM");
                }
                else if (this.StatusForm == enmStatusForm.Edit)
                {
                    this.Text = "Alterar Formulário";
                    this.CarregaValoresAlteracao();
                }
                this.txtModelo.Select();
                // GravaInicioNr follows PARAM_VENDAS.GERA_NF_AUTO.
                if (Global.db.Dados.SQL("SELECT GERA_NF_AUTO FROM PARAM_VENDAS").ToBool())
                {
                    GravaInicioNr = true;
                }
                else
                {
                    GravaInicioNr = false;
                }
            }
            catch (Exception exception)
            {
                Global.log.Save(exception);
            }
        }

        /// <summary>
        /// Clears the code and description first, so a code that matches nothing leaves both blank.
        /// An empty code opens an AdvancedQuery list over FIS_DOC_ICMS and takes the chosen ID. A
        /// non-empty code is uppercased and looked up by COD_DOC_ICMS. Any id above zero reloads
        /// the row and shows its stored code and description.
        /// </summary>
        private void PesquisarDocumentoFiscalICMS(string codigo)
        {
            lblfis_doc_icms_descricao.Text = "";
            this.txtid_fis_doc_icms.Text = "";
            Int32 id = 0;
            try
            {
                codigo = codigo.ToUpper();
                var str = "SELECT ID_FIS_DOC_ICMS, COD_DOC_ICMS, DESCRICAO, MODELO FROM FIS_DOC_ICMS ";
                if (String.IsNullOrEmpty(codigo))
                {
                    var form = new AdvancedQuery(Global.db.Dados, base.Name, "PesquisaDocumentoFiscalICMS")
                    {
                        Sql = str,
                        Table = " FIS_DOC_ICMS"
                    };
                    form.AddColumn("ID.", "ID_FIS_DOC_ICMS", 60, HorizontalAlignment.Left);
                    form.AddColumn("Código", "COD_DOC_ICMS", 60, HorizontalAlignment.Left);
                    form.AddColumn("Descrição", "DESCRICAO", 443, HorizontalAlignment.Left);
                    form.AddColumn("Modelo", "MODELO", 60, HorizontalAlignment.Left);
                    if (form.Confirmed())
                    {
                        base.Update();
                        id = (form.ID != null) ? form.ID.ToInt() : 0;
                    }
                }
                // After the list is used codigo is still empty, so this branch and the list branch
                // never both run.
                if (!String.IsNullOrEmpty(codigo))
                {
                    id = Global.db.Dados.SQL("SELECT ID_FIS_DOC_ICMS FROM FIS_DOC_ICMS WHERE COD_DOC_ICMS = " + Global.db.dbU.QuotedStr(codigo)).ToInt();
                }
                if (id > 0)
                {
                    var dataSet = Global.db.Dados.AsDataset(str + " WHERE ID_FIS_DOC_ICMS = " + id.ToString());
                    if ((dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
                    {
                        this.txtid_fis_doc_icms.Text = ConvertValue.ToString("COD_DOC_ICMS", dataSet);
                        lblfis_doc_icms_descricao.Text = ConvertValue.ToString("DESCRICAO", dataSet);
                    }
                }
            }
            catch (Exception exception)
            {
                Global.log.Save(exception);
            }
        }

        /// <summary>
        /// Triggers ValidaAlteracaoUltimoNumero each time focus leaves the last-number field.
        /// </summary>
        private void txtLastNrNF_Leave(Object sender, EventArgs e)
        {
            this.ValidaAlteracaoUltimoNumero();
        }

        private void mdfCadFormularios_Load(Object sender, EventArgs e)
        {
            EventLoad();
        }

        /// <summary>
        /// Opens in the reports folder and keeps only the chosen file's name. A file picked
        /// elsewhere is then checked under the reports folder by the later checks.
        /// </summary>
        private void btnArqForm_Click(Object sender, System.EventArgs e)
        {
            try
            {
                var control = new OpenFileDialog();
                control.InitialDirectory = this.PastaRelatorio();
                control.Title = "Formulário de Nota Fiscal";
                control.AddExtension = true;
                control.Filter = "Formulários em dll (*.dll)|*.dll";
                control.RestoreDirectory = true;
                if (control.ShowDialog() == DialogResult.OK)
                {
                    this.txtArqForm.Text = Path.GetFileName(control.FileName);
                }
            }
            catch (Exception exception)
            {
                Global.log.Save(exception);
            }
        }

        private void txtArqForm_Leave(Object sender, System.EventArgs e)
        {
            this.ValidaDiretorioFormulario();
        }

        private void btnPesquisaDocumentoFiscalICMS_Click(Object sender, System.EventArgs e)
        {
            PesquisarDocumentoFiscalICMS("");
        }

        /// <summary>
        /// An empty code just clears both fields and opens no list; the list opens only from the
        /// search button.
        /// </summary>
        private void txtid_fis_doc_icms_Leave(Object sender, EventArgs e)
        {
            if (!this.txtid_fis_doc_icms.Text.Equals(""))
            {
                PesquisarDocumentoFiscalICMS(this.txtid_fis_doc_icms.Text);
            }
            else
            {
                this.txtid_fis_doc_icms.Text = "";
                lblfis_doc_icms_descricao.Text = "";
            }
        }

        private void btnHelpSped_Click(object sender, EventArgs e)
        {
            SolusApplication.AbrirBrowserLinkSped();
        }

        /// <summary>
        /// Disposes the designer container's components before the base form.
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
        /// Builds the controls and wires the Leave, Click and Load handlers used above. tbGeneral,
        /// tcEdit, btnConfirmar and btnCancelar are not declared in this class and come from
        /// mdlBaseEdit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCadFormularios));
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodForm = new Draberix.Controls.kcmTextBox(this.components);
            this.txtModelo = new Draberix.Controls.kcmTextBox(this.components);
            this.txtSerie = new Draberix.Controls.kcmTextBox(this.components);
            this.txtSubserie = new Draberix.Controls.kcmTextBox(this.components);
            this.txtLastNrNF = new Draberix.Controls.kcmTextBox(this.components);
            this.txtArqForm = new Draberix.Controls.kcmTextBox(this.components);
            this.txtNrItensPagina = new Draberix.Controls.kcmTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.chkNFComplementar = new System.Windows.Forms.CheckBox();
            this.txtid_fis_doc_icms = new Draberix.Controls.kcmTextBox(this.components);
            this.lblfis_doc_icms_descricao = new System.Windows.Forms.Label();
            this.lblCodDocumentoFiscalICMS = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHelpSped = new System.Windows.Forms.Button();
            this.btnPesquisaDocumentoFiscalICMS = new System.Windows.Forms.Button();
            this.btnArqForm = new System.Windows.Forms.Button();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.groupBox1);
            this.tbGeneral.Controls.Add(this.btnPesquisaDocumentoFiscalICMS);
            this.tbGeneral.Controls.Add(this.txtid_fis_doc_icms);
            this.tbGeneral.Controls.Add(this.lblfis_doc_icms_descricao);
            this.tbGeneral.Controls.Add(this.lblCodDocumentoFiscalICMS);
            this.tbGeneral.Controls.Add(this.txtNrItensPagina);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtArqForm);
            this.tbGeneral.Controls.Add(this.txtLastNrNF);
            this.tbGeneral.Controls.Add(this.txtSubserie);
            this.tbGeneral.Controls.Add(this.txtSerie);
            this.tbGeneral.Controls.Add(this.txtModelo);
            this.tbGeneral.Controls.Add(this.txtCodForm);
            this.tbGeneral.Controls.Add(this.btnArqForm);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(423, 242);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(431, 268);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(353, 280);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(257, 280);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Formulário:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Último Nr:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(206, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Sub-Série:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Série:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Modelo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodForm
            // 
            this.txtCodForm.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 659);
            this.txtCodForm.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodForm.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtCodForm.DestacaValorNegativo = false;
            this.txtCodForm.Enabled = false;
            this.txtCodForm.Location = new System.Drawing.Point(59, 9);
            this.txtCodForm.Name = "txtCodForm";
            this.txtCodForm.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodForm.Size = new System.Drawing.Size(41, 20);
            this.txtCodForm.TabIndex = 1;
            this.txtCodForm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodForm.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtModelo
            // 
            this.txtModelo.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 656);
            this.txtModelo.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo.DestacaValorNegativo = false;
            this.txtModelo.Location = new System.Drawing.Point(13, 56);
            this.txtModelo.MaxLength = 10;
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtModelo.Size = new System.Drawing.Size(87, 20);
            this.txtModelo.TabIndex = 3;
            this.txtModelo.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtSerie
            // 
            this.txtSerie.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 653);
            this.txtSerie.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.DestacaValorNegativo = false;
            this.txtSerie.Location = new System.Drawing.Point(112, 56);
            this.txtSerie.MaxLength = 1;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSerie.Size = new System.Drawing.Size(87, 20);
            this.txtSerie.TabIndex = 5;
            this.txtSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtSubserie
            // 
            this.txtSubserie.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 650);
            this.txtSubserie.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSubserie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubserie.DestacaValorNegativo = false;
            this.txtSubserie.Location = new System.Drawing.Point(209, 56);
            this.txtSubserie.MaxLength = 1;
            this.txtSubserie.Name = "txtSubserie";
            this.txtSubserie.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtSubserie.Size = new System.Drawing.Size(87, 20);
            this.txtSubserie.TabIndex = 7;
            this.txtSubserie.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtLastNrNF
            // 
            this.txtLastNrNF.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 647);
            this.txtLastNrNF.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLastNrNF.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtLastNrNF.DestacaValorNegativo = false;
            this.txtLastNrNF.Location = new System.Drawing.Point(13, 104);
            this.txtLastNrNF.MaxLength = 10;
            this.txtLastNrNF.Name = "txtLastNrNF";
            this.txtLastNrNF.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtLastNrNF.Size = new System.Drawing.Size(106, 20);
            this.txtLastNrNF.TabIndex = 11;
            this.txtLastNrNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLastNrNF.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtLastNrNF.Leave += new System.EventHandler(this.txtLastNrNF_Leave);
            // 
            // txtArqForm
            // 
            this.txtArqForm.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 644);
            this.txtArqForm.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtArqForm.DestacaValorNegativo = false;
            this.txtArqForm.Location = new System.Drawing.Point(13, 153);
            this.txtArqForm.MaxLength = 60;
            this.txtArqForm.Name = "txtArqForm";
            this.txtArqForm.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtArqForm.Size = new System.Drawing.Size(364, 20);
            this.txtArqForm.TabIndex = 17;
            this.txtArqForm.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtArqForm.Leave += new System.EventHandler(this.txtArqForm_Leave);
            // 
            // txtNrItensPagina
            // 
            this.txtNrItensPagina.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 630);
            this.txtNrItensPagina.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNrItensPagina.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Integer;
            this.txtNrItensPagina.DestacaValorNegativo = false;
            this.txtNrItensPagina.Location = new System.Drawing.Point(307, 56);
            this.txtNrItensPagina.MaxLength = 10;
            this.txtNrItensPagina.Name = "txtNrItensPagina";
            this.txtNrItensPagina.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNrItensPagina.Size = new System.Drawing.Size(87, 20);
            this.txtNrItensPagina.TabIndex = 9;
            this.txtNrItensPagina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNrItensPagina.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(304, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Nr. Itens\\Página:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkNFComplementar
            // 
            this.chkNFComplementar.AutoSize = true;
            this.chkNFComplementar.Location = new System.Drawing.Point(16, 19);
            this.chkNFComplementar.Name = "chkNFComplementar";
            this.chkNFComplementar.Size = new System.Drawing.Size(215, 17);
            this.chkNFComplementar.TabIndex = 0;
            this.chkNFComplementar.Text = "Formulário de Nota Fiscal Complementar";
            this.chkNFComplementar.UseVisualStyleBackColor = true;
            // 
            // txtid_fis_doc_icms
            // 
            this.txtid_fis_doc_icms.AsDateTime = new System.DateTime(2011, 10, 20, 11, 14, 8, 621);
            this.txtid_fis_doc_icms.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtid_fis_doc_icms.DestacaValorNegativo = false;
            this.txtid_fis_doc_icms.Location = new System.Drawing.Point(138, 104);
            this.txtid_fis_doc_icms.MaxLength = 4;
            this.txtid_fis_doc_icms.Name = "txtid_fis_doc_icms";
            this.txtid_fis_doc_icms.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtid_fis_doc_icms.Size = new System.Drawing.Size(42, 20);
            this.txtid_fis_doc_icms.TabIndex = 13;
            this.txtid_fis_doc_icms.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtid_fis_doc_icms.Leave += new System.EventHandler(this.txtid_fis_doc_icms_Leave);
            // 
            // lblfis_doc_icms_descricao
            // 
            this.lblfis_doc_icms_descricao.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblfis_doc_icms_descricao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblfis_doc_icms_descricao.Location = new System.Drawing.Point(216, 106);
            this.lblfis_doc_icms_descricao.Name = "lblfis_doc_icms_descricao";
            this.lblfis_doc_icms_descricao.Size = new System.Drawing.Size(189, 16);
            this.lblfis_doc_icms_descricao.TabIndex = 15;
            // 
            // lblCodDocumentoFiscalICMS
            // 
            this.lblCodDocumentoFiscalICMS.AutoSize = true;
            this.lblCodDocumentoFiscalICMS.Location = new System.Drawing.Point(135, 87);
            this.lblCodDocumentoFiscalICMS.Name = "lblCodDocumentoFiscalICMS";
            this.lblCodDocumentoFiscalICMS.Size = new System.Drawing.Size(177, 13);
            this.lblCodDocumentoFiscalICMS.TabIndex = 12;
            this.lblCodDocumentoFiscalICMS.Text = "Modelo de Documento Fiscal ICMS:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkNFComplementar);
            this.groupBox1.Location = new System.Drawing.Point(13, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(394, 50);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // btnHelpSped
            // 
            this.btnHelpSped.BackgroundImage = global::DALBEREN.Properties.Resources.sped;
            this.btnHelpSped.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelpSped.FlatAppearance.BorderSize = 0;
            this.btnHelpSped.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpSped.Location = new System.Drawing.Point(8, 280);
            this.btnHelpSped.Name = "btnHelpSped";
            this.btnHelpSped.Size = new System.Drawing.Size(57, 23);
            this.btnHelpSped.TabIndex = 11;
            this.btnHelpSped.UseVisualStyleBackColor = true;
            this.btnHelpSped.Click += new System.EventHandler(this.btnHelpSped_Click);
            // 
            // btnPesquisaDocumentoFiscalICMS
            // 
            this.btnPesquisaDocumentoFiscalICMS.BackgroundImage = global::DALBEREN.Properties.Resources.BUSCAPEQ;
            this.btnPesquisaDocumentoFiscalICMS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPesquisaDocumentoFiscalICMS.Location = new System.Drawing.Point(186, 102);
            this.btnPesquisaDocumentoFiscalICMS.Name = "btnPesquisaDocumentoFiscalICMS";
            this.btnPesquisaDocumentoFiscalICMS.Size = new System.Drawing.Size(24, 24);
            this.btnPesquisaDocumentoFiscalICMS.TabIndex = 14;
            this.btnPesquisaDocumentoFiscalICMS.UseVisualStyleBackColor = true;
            this.btnPesquisaDocumentoFiscalICMS.Click += new System.EventHandler(this.btnPesquisaDocumentoFiscalICMS_Click);
            // 
            // btnArqForm
            // 
            this.btnArqForm.Image = ((System.Drawing.Image)(resources.GetObject("btnArqForm.Image")));
            this.btnArqForm.Location = new System.Drawing.Point(383, 151);
            this.btnArqForm.Name = "btnArqForm";
            this.btnArqForm.Size = new System.Drawing.Size(24, 23);
            this.btnArqForm.TabIndex = 18;
            this.btnArqForm.Click += new System.EventHandler(this.btnArqForm_Click);
            // 
            // frmCadFormularios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 307);
            this.Controls.Add(this.btnHelpSped);
            this.Name = "frmCadFormularios";
            this.Text = "frmCadFormularios";
            this.Load += new System.EventHandler(this.mdfCadFormularios_Load);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.btnHelpSped, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
