/*
 * A form that inserts, edits or views one row of the CDCLASSIFICACAO table, holding its code,
 * classification text, IPI percentage and inactive flag. On load, the base form's StatusForm picks
 * the mode: Insert shows a generated code, while Edit and View load the row matching base.ID, and
 * View also locks every input. ToConfirm checks the required fields and builds the column list in
 * the shared Global.db.SqlAst builder. It then inserts or updates the row, clears the builder on
 * both success and failure, and calls base.ToConfirm only on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Models;
using Draberix.Database;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Class;
using DALBEREN;

namespace DALBEREN.Cadastros
{
    public class frmCadClassificacoesFiscais : mdlBaseEdit
    {
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtPercIPI;
        private Draberix.Controls.kcmTextBox txtClassificacao;
        private Draberix.Controls.kcmTextBox txtCodClasIPI;
        private System.ComponentModel.IContainer components = null;

        public frmCadClassificacoesFiscais()
        {
            InitializeComponent();
        }

        #region Rotinas Internas

        /// <summary>
        /// Queries by base.ID; if there is no table or no row, the controls keep whatever values
        /// they already had.
        /// </summary>
        private void CarregaValoresAlteracao()
        {
            DataSet ds = Global.db.Dados.AsDataset("SELECT * FROM CDCLASSIFICACAO WHERE CODCLASIPI = " +
                                                    base.ID.ToString(), "CDCLASSIFICACAO");
            String sql = Global.db.Dados.LastSql;

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtCodClasIPI.AsInt = ConvertValue.ToInt("CODCLASIPI", ds);
                    txtClassificacao.Text = ConvertValue.ToString("CLASSIFICACAO", ds);
                    txtPercIPI.AsDecimal = ConvertValue.ToDecimal("PERCIPI", ds);
                    chkInativo.Checked = ConvertValue.ToBool("INATIVO", ds);
                }
            }
        }

        private void frmCadClassificacoesFiscais_Load(object sender, EventArgs e)
        {
            // In Insert mode the code shown is only a preview, because the saved key comes from
            // the out value of SqlAst.Insert in ToConfirm.
            if (base.StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Incluir Classificação Fiscal";
                txtCodClasIPI.AsInt = Global.db.dbFnc.GeneratorID("CDCLASSIFICACAO", "CODCLASIPI",
                                                                  enmTypeGenerator.Incremental);
            }
            else
                if (base.StatusForm == enmStatusForm.Edit)
                {
                    this.Text = "Alterar Classificação Fiscal";

                    CarregaValoresAlteracao();
                }
                else
                    if (base.StatusForm == enmStatusForm.View)
                    {
                        CarregaValoresAlteracao();

                        // Confirm is disabled along with every input, so a viewed record cannot be
                        // saved through that button.
                        txtClassificacao.Enabled = false;
                        txtCodClasIPI.Enabled = false;
                        txtPercIPI.Enabled = false;
                        chkInativo.Enabled = false;

                        base.btnConfirmar.Enabled = false;
                    }


            txtClassificacao.Select();
        }
        /// <summary>
        /// Returns true when something is missing. Only the first missing field gets focus, because
        /// focus moves only while the message is still empty. For example, if both fields are
        /// empty, focus goes to the classification and the message lists both.
        /// </summary>
        private Boolean FaltaPreencher()
        {
            String msgFaltPreenc = "";

            if (String.IsNullOrEmpty(txtClassificacao.Text))
            {
                if (String.IsNullOrEmpty(msgFaltPreenc))
                {
                    txtClassificacao.Select();
                }

                msgFaltPreenc += " - A classificação fiscal \n";
            }

            // A percentage of exactly 0 counts as missing, so a 0% classification can't be saved.
            if (txtPercIPI.AsDecimal == 0)
            {
                if (String.IsNullOrEmpty(msgFaltPreenc))
                {
                    txtPercIPI.Select();
                }

                msgFaltPreenc += " - O percentual de IPI \n";
            }


            if (!String.IsNullOrEmpty(msgFaltPreenc))
            {
                Msg.Information("Falta preencher : \n" + msgFaltPreenc);
            }

            return !String.IsNullOrEmpty(msgFaltPreenc);
        }

        #endregion

        public override void ToConfirm()
        {
            if (FaltaPreencher())
                return;

            DateTime dtAgora = Global.db.Dados.DateTimeServer();
            // The builder is global and shared, so it is cleared before use to drop fields left by
            // other callers.
            Global.db.SqlAst.Clear();
            Global.db.SqlAst.Table = "CDCLASSIFICACAO";
            Global.db.SqlAst.AddField("CLASSIFICACAO", txtClassificacao.Text);
            Global.db.SqlAst.AddField("PERCIPI", txtPercIPI.AsDecimal);
            Global.db.SqlAst.AddField("INATIVO", (chkInativo.Checked ? "S" : "N"));
            // DTALTER and HRALTER both come from the same server timestamp, so the date and time
            // stay consistent.
            Global.db.SqlAst.AddField("DTALTER", enmTypeDateField.Date, dtAgora);
            Global.db.SqlAst.AddField("HRALTER", enmTypeDateField.Time, dtAgora);
            // Every save, insert or update, sets ENVIADO back to "N".
            Global.db.SqlAst.AddField("ENVIADO", "N");

            Boolean bOk = false;
            if (base.StatusForm == enmStatusForm.Insert)
            {
                int intGenID = 0;
                // The generated key is stored in base.ID.CentralObject, replacing the previewed
                // code.
                bOk = Global.db.SqlAst.Insert(out intGenID, "CODCLASIPI");
                base.ID.CentralObject = intGenID;
            }
            else
                bOk = Global.db.SqlAst.Update("WHERE CODCLASIPI = " + txtCodClasIPI.AsInt.ToString());

            // On failure the error is reported and the builder cleared, and base.ToConfirm is
            // skipped.
            if (!bOk)
            {
                Global.ErroSql();
                Global.db.SqlAst.Clear();
                return;
            }

            Global.db.SqlAst.Clear();
            base.ToConfirm();
        }

        private void chkInativo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled stops Enter from being processed further once focus
                // moves to Confirm.
                e.Handled = true;

                base.btnConfirmar.Select();
            }
        }
        /// <summary>
        /// Disposes the designer container that owns the three kcmTextBox controls.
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
        /// Adds the fields to the base form's tbGeneral tab and lays them out.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodClasIPI = new Draberix.Controls.kcmTextBox(this.components);
            this.txtClassificacao = new Draberix.Controls.kcmTextBox(this.components);
            this.txtPercIPI = new Draberix.Controls.kcmTextBox(this.components);
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtPercIPI);
            this.tbGeneral.Controls.Add(this.txtClassificacao);
            this.tbGeneral.Controls.Add(this.txtCodClasIPI);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(494, 140);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(502, 166);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(420, 177);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(325, 177);
            this.btnConfirmar.TabIndex = 1;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(419, 108);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 6;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkInativo_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "(%) IPI:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Classificação:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCodClasIPI
            // 
            this.txtCodClasIPI.AsDateTime = new System.DateTime(2011, 9, 1, 5, 52, 59, 898);
            this.txtCodClasIPI.AsDecimal = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.txtCodClasIPI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Int;
            this.txtCodClasIPI.DestacaValorNegativo = false;
            this.txtCodClasIPI.Enabled = false;
            this.txtCodClasIPI.Location = new System.Drawing.Point(91, 11);
            this.txtCodClasIPI.Name = "txtCodClasIPI";
            this.txtCodClasIPI.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodClasIPI.Size = new System.Drawing.Size(87, 20);
            this.txtCodClasIPI.TabIndex = 1;
            this.txtCodClasIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodClasIPI.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtClassificacao
            // 
            this.txtClassificacao.AsDateTime = new System.DateTime(2011, 9, 1, 5, 52, 59, 898);
            this.txtClassificacao.AsDecimal = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.txtClassificacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClassificacao.DestacaValorNegativo = false;
            this.txtClassificacao.Location = new System.Drawing.Point(91, 44);
            this.txtClassificacao.MaxLength = 100;
            this.txtClassificacao.Multiline = true;
            this.txtClassificacao.Name = "txtClassificacao";
            this.txtClassificacao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtClassificacao.Size = new System.Drawing.Size(369, 42);
            this.txtClassificacao.TabIndex = 3;
            this.txtClassificacao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // txtPercIPI
            // 
            this.txtPercIPI.AsDateTime = new System.DateTime(2011, 9, 1, 5, 52, 59, 898);
            this.txtPercIPI.AsDecimal = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            this.txtPercIPI.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Float;
            this.txtPercIPI.DestacaValorNegativo = false;
            this.txtPercIPI.Location = new System.Drawing.Point(91, 94);
            this.txtPercIPI.Name = "txtPercIPI";
            this.txtPercIPI.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercIPI.Size = new System.Drawing.Size(56, 20);
            this.txtPercIPI.TabIndex = 5;
            this.txtPercIPI.Text = "0,00";
            this.txtPercIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercIPI.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // frmCadClassificacoesFiscais
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 204);
            this.Name = "frmCadClassificacoesFiscais";
            this.Text = "frmCadClassificacoesFiscais";
            this.Load += new System.EventHandler(this.frmCadClassificacoesFiscais_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
