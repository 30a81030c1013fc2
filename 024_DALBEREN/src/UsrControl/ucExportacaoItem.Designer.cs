namespace DALBEREN.UsrControl
{
    partial class ucExportacaoItem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAdicionar = new System.Windows.Forms.PictureBox();
            this.btnRemover = new System.Windows.Forms.PictureBox();
            this.txtNumDraw = new Draberix.Controls.kcmTextBox(this.components);
            this.label43 = new System.Windows.Forms.Label();
            this.txtNumRegExportacao = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtChaveNFeExportacao = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtQtdeItemExp = new Draberix.Controls.kcmTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lstItemExp = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdicionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Image = global::DALBEREN.Properties.Resources.addpeq;
            this.btnAdicionar.Location = new System.Drawing.Point(582, 78);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(30, 30);
            this.btnAdicionar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAdicionar.TabIndex = 1;
            this.btnAdicionar.TabStop = false;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.Image = global::DALBEREN.Properties.Resources.removepeq;
            this.btnRemover.Location = new System.Drawing.Point(628, 78);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(30, 30);
            this.btnRemover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnRemover.TabIndex = 2;
            this.btnRemover.TabStop = false;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // txtNumDraw
            // 
            this.txtNumDraw.AsDateTime = new System.DateTime(2018, 9, 14, 13, 33, 11, 984);
            this.txtNumDraw.AsDecimal = 0M;
            this.txtNumDraw.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumDraw.DestacaValorNegativo = false;
            this.txtNumDraw.Location = new System.Drawing.Point(133, 24);
            this.txtNumDraw.MaxLength = 11;
            this.txtNumDraw.Name = "txtNumDraw";
            this.txtNumDraw.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNumDraw.Size = new System.Drawing.Size(100, 20);
            this.txtNumDraw.TabIndex = 20;
            this.txtNumDraw.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(3, 27);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(81, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "Núm Drawback";
            // 
            // txtNumRegExportacao
            // 
            this.txtNumRegExportacao.AsDateTime = new System.DateTime(2018, 9, 14, 13, 33, 11, 990);
            this.txtNumRegExportacao.AsDecimal = 0M;
            this.txtNumRegExportacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumRegExportacao.DestacaValorNegativo = false;
            this.txtNumRegExportacao.Location = new System.Drawing.Point(133, 52);
            this.txtNumRegExportacao.MaxLength = 12;
            this.txtNumRegExportacao.Name = "txtNumRegExportacao";
            this.txtNumRegExportacao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtNumRegExportacao.Size = new System.Drawing.Size(100, 20);
            this.txtNumRegExportacao.TabIndex = 22;
            this.txtNumRegExportacao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Núm Reg Exportação";
            // 
            // txtChaveNFeExportacao
            // 
            this.txtChaveNFeExportacao.AsDateTime = new System.DateTime(2018, 9, 14, 13, 33, 11, 995);
            this.txtChaveNFeExportacao.AsDecimal = 0M;
            this.txtChaveNFeExportacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChaveNFeExportacao.DestacaValorNegativo = false;
            this.txtChaveNFeExportacao.Location = new System.Drawing.Point(392, 24);
            this.txtChaveNFeExportacao.MaxLength = 44;
            this.txtChaveNFeExportacao.Name = "txtChaveNFeExportacao";
            this.txtChaveNFeExportacao.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtChaveNFeExportacao.Size = new System.Drawing.Size(220, 20);
            this.txtChaveNFeExportacao.TabIndex = 24;
            this.txtChaveNFeExportacao.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Chave NFe Exportação";
            // 
            // txtQtdeItemExp
            // 
            this.txtQtdeItemExp.AsDateTime = new System.DateTime(2018, 9, 14, 13, 33, 12, 0);
            this.txtQtdeItemExp.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtQtdeItemExp.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.AutoCurrency;
            this.txtQtdeItemExp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQtdeItemExp.DestacaValorNegativo = false;
            this.txtQtdeItemExp.Location = new System.Drawing.Point(392, 52);
            this.txtQtdeItemExp.MaxLength = 12;
            this.txtQtdeItemExp.Name = "txtQtdeItemExp";
            this.txtQtdeItemExp.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeItemExp.Size = new System.Drawing.Size(100, 20);
            this.txtQtdeItemExp.TabIndex = 26;
            this.txtQtdeItemExp.Text = "0,00";
            this.txtQtdeItemExp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeItemExp.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtdeItemExp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQtdeItemExp_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(262, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Qtde Item Exportado";
            // 
            // lstItemExp
            // 
            this.lstItemExp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstItemExp.Location = new System.Drawing.Point(6, 114);
            this.lstItemExp.MultiSelect = false;
            this.lstItemExp.Name = "lstItemExp";
            this.lstItemExp.Size = new System.Drawing.Size(650, 248);
            this.lstItemExp.TabIndex = 40;
            this.lstItemExp.UseCompatibleStateImageBehavior = false;
            // 
            // ucExportacaoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstItemExp);
            this.Controls.Add(this.txtQtdeItemExp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtChaveNFeExportacao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNumRegExportacao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNumDraw);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.btnRemover);
            this.Controls.Add(this.btnAdicionar);
            this.Name = "ucExportacaoItem";
            this.Size = new System.Drawing.Size(662, 378);
            ((System.ComponentModel.ISupportInitialize)(this.btnAdicionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemover)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox btnAdicionar;
        private System.Windows.Forms.PictureBox btnRemover;
        private Draberix.Controls.kcmTextBox txtNumDraw;
        private System.Windows.Forms.Label label43;
        private Draberix.Controls.kcmTextBox txtNumRegExportacao;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtChaveNFeExportacao;
        private System.Windows.Forms.Label label2;
        private Draberix.Controls.kcmTextBox txtQtdeItemExp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView lstItemExp;
    }
}
