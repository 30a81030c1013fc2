/*
 * Lets the user pick a fiscal note from NFFAT, either by typing its note code or through a search
 * dialog, shows its client and summary fields read-only, and exports it to an XML file on confirm.
 * The text box events feed pesquisaNota, which fills the labels and the idNFFat field, and any
 * edit to the code clears both again. ToConfirm calls exportaNota, which uses idNFFat when it is
 * set or else looks the id up by note code, and passes on to the base confirmation only when the
 * export reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Models;
using Draberix.Solus.Data;

namespace DALBEREN.Nota
{
    public class frmExport : mdlBaseEdit
    {

        private Button btnCodNota;
        private Label lblStatus;
        private Label label1;
        private Draberix.Controls.kcmTextBox txtCodNota;
        private Label lblFantasia;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label lblDtEmissao;
        private Label lblVlrNota;
        private Label lblTipoNota;
        private Label lblRazaoSocial;
        /// <summary>
        /// Internal IDNFFAT of the loaded note, where 0 means none is loaded. pesquisaNota sets it,
        /// and every text change resets it.
        /// </summary>
        private int idNFFat;


        public frmExport()
        {
            InitializeComponent();
        }

        public frmExport(DatabaseConnection _db)
        {
            InitializeComponent();
        }

        /// <summary>
        /// cod is a note code (CODNOTA), and 0 opens the search dialog instead. A confirmed pick
        /// switches the filter to IDNFFAT, because the dialog's ID is used as the internal id. If
        /// the dialog is cancelled, cod stays 0 and nothing is queried or cleared.
        /// </summary>
        private void pesquisaNota(int cod)
        {
            string filtro = " WHERE N.CODNOTA = " + cod.ToString();
            if (cod == 0)
            {
                Draberix.Forms.AdvancedQuery frm = new Draberix.Forms.AdvancedQuery(Global.db.Dados, "frmExport", "Pesquisa Notas");
                frm.Sql = " SELECT N.IDNFFAT, N.CODNOTA, N.STATUS, C.FANTASIA, C.RAZAOSOCIAL, N.DESCRTIPONF, N.TOTVLRNOTA, N.DTEMISSAO " +
                            " FROM NFFAT N " +
                            " INNER JOIN CDCLIENTES C " +
                            " ON (C.CODCLI = N.CODCLI) ";
                frm.AddColumn("Código", "IDNFFAT", 60);
                frm.AddColumn("CodNota", "CODNOTA", 90);
                frm.AddColumn("Status", "STATUS", 90, HorizontalAlignment.Center);
                frm.AddColumn("Fantasia", "FANTASIA", 240);
                frm.AddColumn("Razão Social", "RAZAOSOCIAL", 240);
                frm.AddColumn("Tipo Nota", "DESCRTIPONF", 90);
                frm.AddColumn("Valor Nota", "TOTVLRNOTA", 90);
                frm.AddColumn("Data de Emissão", "DTEMISSAO", 90);
                if (frm.Confirmed())
                {
                    cod = frm.ID.ToInt();
                    filtro = " WHERE N.IDNFFAT = " + cod.ToString();
                }
            }

            if (cod != 0)
            {
                DataSet dsNff = new DataSet();
                dsNff = Global.db.Dados.AsDataset(" SELECT N.IDNFFAT,  N.STATUS,N.CODNOTA, C.FANTASIA, C.RAZAOSOCIAL, N.DESCRTIPONF, N.TOTVLRNOTA, N.DTEMISSAO "+
                            " FROM NFFAT N "+
                            " INNER JOIN CDCLIENTES C "+
                            " ON (C.CODCLI = N.CODCLI) " + filtro);

                // A match needs a table with at least one row; otherwise every field is blanked
                // and the user is told.
                if (dsNff.Tables.Count > 0 && dsNff.Tables[0].Rows.Count > 0)
                {
                    // The code box is written before idNFFat and the labels. If setting AsInt
                    // raises TextChanged, that handler clears them, so writing them afterwards
                    // keeps the loaded values.
                    txtCodNota.AsInt = ConvertValue.ToInt("CODNOTA", dsNff);
                    idNFFat = ConvertValue.ToInt("IDNFFAT", dsNff);
                    lblDtEmissao.Text = ConvertValue.ToString("DTEMISSAO", dsNff);
                    lblFantasia.Text = ConvertValue.ToString("FANTASIA", dsNff);
                    lblRazaoSocial.Text = ConvertValue.ToString("RAZAOSOCIAL", dsNff);
                    lblStatus.Text = ConvertValue.ToString("STATUS", dsNff);
                    lblTipoNota.Text = ConvertValue.ToString("DESCRTIPONF", dsNff);
                    lblVlrNota.Text = ConvertValue.ToString("TOTVLRNOTA", dsNff);
                }
                else
                {
                    txtCodNota.Text = "";
                    lblDtEmissao.Text = "";
                    lblFantasia.Text = "";
                    lblRazaoSocial.Text = "";
                    lblStatus.Text = "";
                    lblTipoNota.Text = "";
                    lblVlrNota.Text = "";

                    Draberix.Dialog.Msg.Information("Nota não encontrada. Favor verificar!");
                }
            }
        }
        /// <summary>
        /// Any edit to the code invalidates the loaded note, so exportaNota then looks up the id by
        /// the typed code.
        /// </summary>
        private void txtCodNota_TextChanged(object sender, EventArgs e)
        {
            idNFFat = 0;
            lblDtEmissao.Text = "";
            lblFantasia.Text = "";
            lblRazaoSocial.Text = "";
            lblStatus.Text = "";
            lblTipoNota.Text = "";
            lblVlrNota.Text = "";
        }
        private void txtCodNota_Leave(object sender, EventArgs e)
        {
            // Leaving the box when it is empty or zero does not search, so tabbing out never opens
            // the search dialog. Pressing Enter passes 0 on and does open it.
            if (txtCodNota.AsInt  != 0) pesquisaNota(txtCodNota.AsInt);
        }
        private void txtCodNota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) pesquisaNota(txtCodNota.AsInt);
        }
        private void btnCodNota_Click(object sender, EventArgs e)
        {
            pesquisaNota(0);
        }
        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The base confirmation runs only after a successful export; a cancelled save dialog or a
        /// failed export skips it.
        /// </summary>
        public override void ToConfirm()
        {
            if (exportaNota())
              base.ToConfirm();
        }

        private bool exportaNota()
        {
            clsImpExpNf frmExp = new clsImpExpNf(Global.db.Dados);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Escolha o local para salvar!";
            saveFileDialog.DefaultExt = ".xml";
            saveFileDialog.Filter = "Exportar(*.xml)|*.xml";
            // Example: after a search sets idNFFat to 57, that value is used directly. After an
            // edit it is 0, so the id is read from NFFAT by the typed CODNOTA. This lookup runs
            // before the save dialog, even if the dialog is then cancelled.
            int idnffat = idNFFat != 0 ? idNFFat : Global.db.Dados.SQL("SELECT IDNFFAT FROM NFFAT WHERE CODNOTA = " + txtCodNota.AsInt.ToString()).ToInt();
             bool bol = false;

             if (saveFileDialog.ShowDialog() == DialogResult.OK)
             { 
                 bol = frmExp.ExportarNota(idnffat, saveFileDialog.FileName );
             }
             else
            {
                // Cancelling returns false without any message.
                return false;
            }

             if (bol)
            {
                Draberix.Dialog.Msg.Information("Nota exportada com sucesso!");
             }
             else
            {
                Draberix.Dialog.Msg.Information("Ocorreram problemas ao exportar a nota!");
            }

            // The result is whatever clsImpExpNf.ExportarNota reported.
            return bol;
        }

        #region Dispose


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCodNota = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnCodNota = new System.Windows.Forms.Button();
            this.lblFantasia = new System.Windows.Forms.Label();
            this.lblRazaoSocial = new System.Windows.Forms.Label();
            this.lblTipoNota = new System.Windows.Forms.Label();
            this.lblVlrNota = new System.Windows.Forms.Label();
            this.lblDtEmissao = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label13);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.btnCodNota);
            this.tbGeneral.Controls.Add(this.lblDtEmissao);
            this.tbGeneral.Controls.Add(this.lblVlrNota);
            this.tbGeneral.Controls.Add(this.lblTipoNota);
            this.tbGeneral.Controls.Add(this.lblRazaoSocial);
            this.tbGeneral.Controls.Add(this.lblFantasia);
            this.tbGeneral.Controls.Add(this.lblStatus);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtCodNota);
            this.tbGeneral.Size = new System.Drawing.Size(435, 104);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(443, 130);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(361, 142);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(265, 142);
            this.btnConfirmar.Text = "Exportar F3";
            // 
            // txtCodNota
            // 
            this.txtCodNota.AsDateTime = new System.DateTime(2009, 5, 18, 8, 19, 49, 171);
            this.txtCodNota.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodNota.DestacaValorNegativo = false;
            this.txtCodNota.Location = new System.Drawing.Point(17, 25);
            this.txtCodNota.Name = "txtCodNota";
            this.txtCodNota.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodNota.Size = new System.Drawing.Size(52, 20);
            this.txtCodNota.TabIndex = 0;
            this.txtCodNota.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodNota.TextChanged += new System.EventHandler(this.txtCodNota_TextChanged);
            this.txtCodNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodNota_KeyDown);
            this.txtCodNota.Leave += new System.EventHandler(this.txtCodNota_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Cod. Nota";
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.Location = new System.Drawing.Point(106, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(34, 20);
            this.lblStatus.TabIndex = 2;
            // 
            // btnCodNota
            // 
            this.btnCodNota.Image = global::DALBEREN.Properties.Resources.BUSCAPEQ;
            this.btnCodNota.Location = new System.Drawing.Point(72, 23);
            this.btnCodNota.Name = "btnCodNota";
            this.btnCodNota.Size = new System.Drawing.Size(28, 23);
            this.btnCodNota.TabIndex = 3;
            this.btnCodNota.UseVisualStyleBackColor = true;
            this.btnCodNota.Click += new System.EventHandler(this.btnCodNota_Click);
            // 
            // lblFantasia
            // 
            this.lblFantasia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFantasia.Location = new System.Drawing.Point(17, 70);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(195, 20);
            this.lblFantasia.TabIndex = 2;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRazaoSocial.Location = new System.Drawing.Point(218, 70);
            this.lblRazaoSocial.Name = "lblRazaoSocial";
            this.lblRazaoSocial.Size = new System.Drawing.Size(202, 20);
            this.lblRazaoSocial.TabIndex = 2;
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTipoNota.Location = new System.Drawing.Point(146, 25);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(104, 20);
            this.lblTipoNota.TabIndex = 2;
            // 
            // lblVlrNota
            // 
            this.lblVlrNota.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVlrNota.Location = new System.Drawing.Point(256, 25);
            this.lblVlrNota.Name = "lblVlrNota";
            this.lblVlrNota.Size = new System.Drawing.Size(75, 20);
            this.lblVlrNota.TabIndex = 2;
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDtEmissao.Location = new System.Drawing.Point(337, 25);
            this.lblDtEmissao.Name = "lblDtEmissao";
            this.lblDtEmissao.Size = new System.Drawing.Size(83, 20);
            this.lblDtEmissao.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(103, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Status";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Fantasia";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(215, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Razão Social";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(143, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Tipo da Nota";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(253, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Valor da nota";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(334, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(86, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Data de emissão";
            // 
            // frmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 172);
            this.Name = "frmExport";
            this.Text = "Exportar nota";
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
