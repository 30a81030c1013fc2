namespace DALBEREN.Nota
{
    partial class frmConfImp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpSelTipNota = new System.Windows.Forms.GroupBox();
            this.rdServico = new System.Windows.Forms.RadioButton();
            this.rdVenda = new System.Windows.Forms.RadioButton();
            this.lblCodNota = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.grpSelTipNota.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblCodNota);
            this.tbGeneral.Controls.Add(this.grpSelTipNota);
            this.tbGeneral.Size = new System.Drawing.Size(181, 81);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(189, 107);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(107, 116);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(8, 116);
            // 
            // grpSelTipNota
            // 
            this.grpSelTipNota.Controls.Add(this.rdServico);
            this.grpSelTipNota.Controls.Add(this.rdVenda);
            this.grpSelTipNota.Location = new System.Drawing.Point(6, 22);
            this.grpSelTipNota.Name = "grpSelTipNota";
            this.grpSelTipNota.Size = new System.Drawing.Size(169, 49);
            this.grpSelTipNota.TabIndex = 0;
            this.grpSelTipNota.TabStop = false;
            this.grpSelTipNota.Text = "Selecione o tipo da Nota:";
            // 
            // rdServico
            // 
            this.rdServico.AutoSize = true;
            this.rdServico.Location = new System.Drawing.Point(99, 19);
            this.rdServico.Name = "rdServico";
            this.rdServico.Size = new System.Drawing.Size(61, 17);
            this.rdServico.TabIndex = 0;
            this.rdServico.Text = "Serviço";
            this.rdServico.UseVisualStyleBackColor = true;
            // 
            // rdVenda
            // 
            this.rdVenda.AutoSize = true;
            this.rdVenda.Checked = true;
            this.rdVenda.Location = new System.Drawing.Point(12, 19);
            this.rdVenda.Name = "rdVenda";
            this.rdVenda.Size = new System.Drawing.Size(56, 17);
            this.rdVenda.TabIndex = 0;
            this.rdVenda.TabStop = true;
            this.rdVenda.Text = "Venda";
            this.rdVenda.UseVisualStyleBackColor = true;
            // 
            // lblCodNota
            // 
            this.lblCodNota.AutoSize = true;
            this.lblCodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodNota.Location = new System.Drawing.Point(6, 3);
            this.lblCodNota.Name = "lblCodNota";
            this.lblCodNota.Size = new System.Drawing.Size(74, 13);
            this.lblCodNota.TabIndex = 1;
            this.lblCodNota.Text = "Nº da Nota:";
            // 
            // frmConfImp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 143);
            this.Name = "frmConfImp";
            this.Text = "Seleção de Nota";
            this.Load += new System.EventHandler(this.frmConfImp_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.grpSelTipNota.ResumeLayout(false);
            this.grpSelTipNota.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpSelTipNota;
        private System.Windows.Forms.RadioButton rdServico;
        private System.Windows.Forms.RadioButton rdVenda;
        private System.Windows.Forms.Label lblCodNota;
    }
}
