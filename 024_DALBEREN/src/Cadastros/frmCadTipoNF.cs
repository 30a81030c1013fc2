/*
 * Edit dialog for rows of the CDTIPONF table, built on mdlBaseEdit. On load it binds the purpose
 * combo to a fixed list, then either shows a generated code (Insert) or reads the row for ID
 * (Update). On confirm it checks the required fields, fills the shared Global.db.SqlAst, and then
 * inserts or updates. base.ToConfirm runs only after a successful write. The combo must be bound
 * before stored values are loaded, because the stored purpose is restored through SelectedValue.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace DALBEREN.Cadastros
{
    public class frmCadTipoNF : mdlBaseEdit
    {
        /// <summary>
        /// Code and description pair for the combo; the property names are repeated as strings in
        /// DisplayMember and ValueMember, so renaming them breaks the binding.
        /// </summary>
        private class FinalidadeEmissaoNfe
        {
            public int Codigo { get; set; }
            public string Descricao { get; set; }
        }


        #region Construtores
        public frmCadTipoNF()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos Auxiliares

        private void CarregarFinalidadesEmissaoNfe()
        {
            var lstValoresFinalidadeEmissao =
                new List<FinalidadeEmissaoNfe>
                (
                    new[]{ new FinalidadeEmissaoNfe { Codigo = 1, Descricao = "Normal" },
                           new FinalidadeEmissaoNfe { Codigo = 2, Descricao = "Complementar" },
                           new FinalidadeEmissaoNfe { Codigo = 3, Descricao = "Ajuste" },
                           new FinalidadeEmissaoNfe { Codigo = 4, Descricao = "Devolução de mercadoria" } });

            // Codes run 1 to 4 and none is 0, so FaltaPreencher's zero check means nothing valid
            // is selected.
            cmbFinalidadeEmissao.DataSource = lstValoresFinalidadeEmissao;
            cmbFinalidadeEmissao.DisplayMember = "Descricao";
            cmbFinalidadeEmissao.ValueMember = "Codigo";
        }

        private void CarregarValoresAlteracao()
        {
            // The ID goes through ConvertValue.ToInt, so the WHERE clause always receives integer
            // text.
            System.Data.DataSet ds = Global.db.Dados.AsDataset(" SELECT * FROM CDTIPONF "
                                                        + " WHERE CODTIPO = " + ConvertValue.ToInt(ID.ToString()).ToString(),
                                                       "CDTIPONF");

            // When no row matches, the controls keep their empty defaults.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                txtCodTipo.Text = ConvertValue.ToString("CODTIPO", ds);
                txtDescricao.Text = ConvertValue.ToString("DESCRICAO", ds);
                // This only selects an item because CarregarFinalidadesEmissaoNfe already bound
                // the combo in the Load handler.
                cmbFinalidadeEmissao.SelectedValue = ConvertValue.ToInt("CODFINALIDADENFE", ds);
                chkInativo.Checked = ConvertValue.ToBool("INATIVO", ds);
            }
        }
        #endregion

        #region Eventos

        private void mdfCadTipoNF_Load(object sender, EventArgs e)
        {
            CarregarFinalidadesEmissaoNfe();

            if (StatusForm == enmStatusForm.Insert)
            {
                this.Text = "Incluir Tipo NF";
                // This code is for display only; ToConfirm never reads txtCodTipo, and the key
                // that is saved comes from the Insert call's out value.
                txtCodTipo.Text = Global.db.dbFnc.GeneratorID("CDTIPONF", "CODTIPO", enmTypeGenerator.Cod).ToString();
            }
            else if (StatusForm == enmStatusForm.Update)
            {
                this.Text = "Alterar Tipo NF";
                CarregarValoresAlteracao();
            }
            txtDescricao.Select();
        }


        /// <summary>
        /// Returns true when something is missing, after listing every missing field in one
        /// message. Focus goes to the first missing field in form order.
        /// </summary>
        private bool FaltaPreencher()
        {
            string retorno = "";

            if (string.IsNullOrEmpty(txtDescricao.Text.Trim()))
            {
                retorno += " - Descrição \n";
                txtDescricao.Select();
            }

            if (ConvertValue.ToInt(cmbFinalidadeEmissao.SelectedValue) == 0)
            {
                // If both fields are empty, retorno already holds the description line here, so
                // the combo is not selected and focus stays on the description.
                if (string.IsNullOrEmpty(retorno))
                {
                    cmbFinalidadeEmissao.Select();
                }
                retorno += " - Finalidade de emissão da NF-e \n";
            }


            if (!string.IsNullOrEmpty(retorno))
                Msg.Information("Falta preencher:\n" + retorno);

            return !string.IsNullOrEmpty(retorno);
        }
        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                // One server timestamp feeds both DTALTER and HRALTER, so the date and time parts
                // agree.
                DateTime Data = Global.db.Dados.DateTimeServer();
                SqlAst sqlAst = Global.db.SqlAst;
                // SqlAst is a shared object from Global.db, and fields left from an earlier use
                // would otherwise go into this statement.
                sqlAst.Clear();
                sqlAst.Table = "CDTIPONF";
                string inativo = chkInativo.Checked ? "S" : "N";

                sqlAst.AddField("DESCRICAO", txtDescricao.Text);
                sqlAst.AddField("DTALTER", enmTypeDateField.Date, Data);
                sqlAst.AddField("HRALTER", enmTypeDateField.Time, Data);
                // Every save, insert or update, resets ENVIADO to "N".
                sqlAst.AddField("ENVIADO", "N");
                sqlAst.AddField("CODFINALIDADENFE", ConvertValue.ToInt(cmbFinalidadeEmissao.SelectedValue));
                sqlAst.AddField("INATIVO", inativo);

                bool ret = false;

                if (StatusForm == enmStatusForm.Insert)
                {
                    int index;
                    ret = sqlAst.Insert(out index, "CODTIPO");
                    // The new key is stored in ID so that code after this dialog can find the
                    // inserted row.
                    ID.CentralObject = index;
                }
                else
                {
                    ret = sqlAst.Update("WHERE CODTIPO = " + ConvertValue.ToInt(ID.ToString()).ToString());
                }

                // On failure base.ToConfirm is skipped, so the base form's confirm step does not
                // run.
                if (!ret)
                {
                    Global.ErroSql();
                    return;
                }

                base.ToConfirm();
            }
        }
        #endregion

        #region Designer
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCodTipo;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtDescricao;
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.Label lblFinalidadeEmissao;
        private Draberix.Controls.kcmCombobox cmbFinalidadeEmissao;

        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">
        /// Se for true, libera os recursos gerenciados; caso contrário, libera apenas os recursos não gerenciados.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodTipo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescricao = new Draberix.Controls.kcmTextBox(this.components);
            this.chkInativo = new System.Windows.Forms.CheckBox();
            this.cmbFinalidadeEmissao = new Draberix.Controls.kcmCombobox(this.components);
            this.lblFinalidadeEmissao = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblFinalidadeEmissao);
            this.tbGeneral.Controls.Add(this.cmbFinalidadeEmissao);
            this.tbGeneral.Controls.Add(this.chkInativo);
            this.tbGeneral.Controls.Add(this.txtDescricao);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtCodTipo);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(333, 120);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(341, 146);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(265, 155);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(171, 155);
            this.btnConfirmar.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(108, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrição";
            // 
            // txtCodTipo
            // 
            this.txtCodTipo.Enabled = false;
            this.txtCodTipo.Location = new System.Drawing.Point(18, 35);
            this.txtCodTipo.Name = "txtCodTipo";
            this.txtCodTipo.ReadOnly = true;
            this.txtCodTipo.Size = new System.Drawing.Size(87, 20);
            this.txtCodTipo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AsDateTime = new System.DateTime(2018, 9, 11, 16, 17, 44, 37);
            this.txtDescricao.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DestacaValorNegativo = false;
            this.txtDescricao.Location = new System.Drawing.Point(111, 35);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDescricao.Size = new System.Drawing.Size(203, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // chkInativo
            // 
            this.chkInativo.AutoSize = true;
            this.chkInativo.Location = new System.Drawing.Point(256, 84);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 6;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // cmbFinalidadeEmissao
            // 
            this.cmbFinalidadeEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFinalidadeEmissao.FormattingEnabled = true;
            this.cmbFinalidadeEmissao.Location = new System.Drawing.Point(18, 82);
            this.cmbFinalidadeEmissao.Name = "cmbFinalidadeEmissao";
            this.cmbFinalidadeEmissao.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbFinalidadeEmissao.Size = new System.Drawing.Size(183, 21);
            this.cmbFinalidadeEmissao.TabIndex = 5;
            this.cmbFinalidadeEmissao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // lblFinalidadeEmissao
            // 
            this.lblFinalidadeEmissao.AutoSize = true;
            this.lblFinalidadeEmissao.Location = new System.Drawing.Point(15, 66);
            this.lblFinalidadeEmissao.Name = "lblFinalidadeEmissao";
            this.lblFinalidadeEmissao.Size = new System.Drawing.Size(114, 13);
            this.lblFinalidadeEmissao.TabIndex = 4;
            this.lblFinalidadeEmissao.Text = "Finalidade de emissão";
            // 
            // frmCadTipoNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 184);
            this.Name = "frmCadTipoNF";
            this.Text = "Cadastro de Tipo de Nota Fiscal";
            this.Load += new System.EventHandler(this.mdfCadTipoNF_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
