namespace DALBEREN.Nota
{
    partial class frmCartaCorrecao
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCartaCorrecao));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblChaveAcesso = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCartaCorrecao = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPesquisa = new System.Windows.Forms.Button();
            this.txtNrNota = new System.Windows.Forms.TextBox();
            this.gpNFe = new System.Windows.Forms.GroupBox();
            this.gpCCorrecao = new System.Windows.Forms.GroupBox();
            this.lstMensagens = new Draberix.Controls.kcmListview();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.gpNFe.SuspendLayout();
            this.gpCCorrecao.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.gpCCorrecao);
            this.tbGeneral.Controls.Add(this.gpNFe);
            this.tbGeneral.Size = new System.Drawing.Size(718, 450);
            this.tbGeneral.Text = "NFe";
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(726, 476);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(646, 486);
            this.btnCancelar.Text = "Sair F4";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(552, 486);
            this.btnConfirmar.Text = "Enviar F3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr Nota";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Série";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerie
            // 
            this.lblSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerie.Location = new System.Drawing.Point(207, 26);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 3;
            this.lblSerie.Text = "lblSerie";
            this.lblSerie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChaveAcesso
            // 
            this.lblChaveAcesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChaveAcesso.Location = new System.Drawing.Point(344, 26);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Size = new System.Drawing.Size(359, 13);
            this.lblChaveAcesso.TabIndex = 5;
            this.lblChaveAcesso.Text = "lblChaveAcesso";
            this.lblChaveAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(244, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Chave de Acesso";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCliente
            // 
            this.lblCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(56, 51);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(512, 13);
            this.lblCliente.TabIndex = 7;
            this.lblCliente.Text = "lblCliente";
            this.lblCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Cliente";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(614, 51);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(89, 13);
            this.lblValor.TabIndex = 10;
            this.lblValor.Text = "lblValor";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(577, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Valor";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCartaCorrecao
            // 
            this.txtCartaCorrecao.Enabled = false;
            this.txtCartaCorrecao.Location = new System.Drawing.Point(6, 19);
            this.txtCartaCorrecao.MaxLength = 1000;
            this.txtCartaCorrecao.Multiline = true;
            this.txtCartaCorrecao.Name = "txtCartaCorrecao";
            this.txtCartaCorrecao.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCartaCorrecao.Size = new System.Drawing.Size(697, 145);
            this.txtCartaCorrecao.TabIndex = 11;
            this.txtCartaCorrecao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCartaCorrecao_KeyDown);
            this.txtCartaCorrecao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCartaCorrecao_KeyPress);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(697, 80);
            this.label3.TabIndex = 12;
            this.label3.Text = resources.GetString("label3.Text");
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPesquisa
            // 
            this.btnPesquisa.Image = global::DALBEREN.Properties.Resources.BUSCAPEQ;
            this.btnPesquisa.Location = new System.Drawing.Point(136, 20);
            this.btnPesquisa.Name = "btnPesquisa";
            this.btnPesquisa.Size = new System.Drawing.Size(28, 24);
            this.btnPesquisa.TabIndex = 14;
            this.btnPesquisa.UseVisualStyleBackColor = true;
            this.btnPesquisa.Click += new System.EventHandler(this.btnPesquisa_Click);
            // 
            // txtNrNota
            // 
            this.txtNrNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNrNota.Location = new System.Drawing.Point(59, 23);
            this.txtNrNota.Name = "txtNrNota";
            this.txtNrNota.Size = new System.Drawing.Size(71, 20);
            this.txtNrNota.TabIndex = 15;
            this.txtNrNota.Enter += new System.EventHandler(this.txtNrNota_Enter);
            this.txtNrNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNrNota_KeyDown);
            this.txtNrNota.Leave += new System.EventHandler(this.txtNrNota_Leave);
            // 
            // gpNFe
            // 
            this.gpNFe.Controls.Add(this.lblCliente);
            this.gpNFe.Controls.Add(this.txtNrNota);
            this.gpNFe.Controls.Add(this.label1);
            this.gpNFe.Controls.Add(this.btnPesquisa);
            this.gpNFe.Controls.Add(this.label2);
            this.gpNFe.Controls.Add(this.lblSerie);
            this.gpNFe.Controls.Add(this.label4);
            this.gpNFe.Controls.Add(this.lblChaveAcesso);
            this.gpNFe.Controls.Add(this.lblValor);
            this.gpNFe.Controls.Add(this.label5);
            this.gpNFe.Controls.Add(this.label8);
            this.gpNFe.Location = new System.Drawing.Point(6, 6);
            this.gpNFe.Name = "gpNFe";
            this.gpNFe.Size = new System.Drawing.Size(709, 71);
            this.gpNFe.TabIndex = 16;
            this.gpNFe.TabStop = false;
            this.gpNFe.Text = "Nota Fiscal Eletrônica";
            // 
            // gpCCorrecao
            // 
            this.gpCCorrecao.Controls.Add(this.lstMensagens);
            this.gpCCorrecao.Controls.Add(this.txtCartaCorrecao);
            this.gpCCorrecao.Controls.Add(this.label3);
            this.gpCCorrecao.Location = new System.Drawing.Point(6, 83);
            this.gpCCorrecao.Name = "gpCCorrecao";
            this.gpCCorrecao.Size = new System.Drawing.Size(709, 361);
            this.gpCCorrecao.TabIndex = 17;
            this.gpCCorrecao.TabStop = false;
            this.gpCCorrecao.Text = "Carta de Correção";
            // 
            // lstMensagens
            // 
            this.lstMensagens.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lstMensagens.FullRowSelect = true;
            this.lstMensagens.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstMensagens.HideSelection = false;
            this.lstMensagens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstMensagens.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstMensagens.Location = new System.Drawing.Point(6, 250);
            this.lstMensagens.MultiSelect = false;
            this.lstMensagens.Name = "lstMensagens";
            this.lstMensagens.Size = new System.Drawing.Size(697, 102);
            this.lstMensagens.TabIndex = 19;
            this.lstMensagens.UseCompatibleStateImageBehavior = false;
            // 
            // frmCartaCorrecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Name = "frmCartaCorrecao";
            this.Text = "Carta de Correção Eletrônica";
            this.Load += new System.EventHandler(this.frmCartaCorrecao_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.gpNFe.ResumeLayout(false);
            this.gpNFe.PerformLayout();
            this.gpCCorrecao.ResumeLayout(false);
            this.gpCCorrecao.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblChaveAcesso;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCartaCorrecao;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPesquisa;
        private System.Windows.Forms.TextBox txtNrNota;
        private System.Windows.Forms.GroupBox gpCCorrecao;
        private System.Windows.Forms.GroupBox gpNFe;
        private Draberix.Controls.kcmListview lstMensagens;
    }
}
