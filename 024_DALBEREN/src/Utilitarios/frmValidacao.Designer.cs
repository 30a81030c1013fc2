namespace DALBEREN.Utilitarios
{
    partial class frmValidacao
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
            this.lstControlErrorEntrada = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCaracterInválido = new System.Windows.Forms.Label();
            this.lstControlErrorSaida = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblVazio = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblVazio);
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.lstControlErrorEntrada);
            this.tbGeneral.Controls.Add(this.lblCaracterInválido);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.lstControlErrorSaida);
            this.tbGeneral.Size = new System.Drawing.Size(354, 280);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(8, 9);
            this.tcEdit.Size = new System.Drawing.Size(362, 306);
            this.tcEdit.Controls.SetChildIndex(this.tbGeneral, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(280, 321);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(136, 321);
            // 
            // lstControlErrorEntrada
            // 
            this.lstControlErrorEntrada.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Bold);
            this.lstControlErrorEntrada.ForeColor = System.Drawing.Color.DarkSalmon;
            this.lstControlErrorEntrada.FormattingEnabled = true;
            this.lstControlErrorEntrada.ItemHeight = 12;
            this.lstControlErrorEntrada.Location = new System.Drawing.Point(6, 57);
            this.lstControlErrorEntrada.Name = "lstControlErrorEntrada";
            this.lstControlErrorEntrada.Size = new System.Drawing.Size(333, 88);
            this.lstControlErrorEntrada.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 1;
            // 
            // lblCaracterInválido
            // 
            this.lblCaracterInválido.AutoSize = true;
            this.lblCaracterInválido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaracterInválido.Location = new System.Drawing.Point(33, 12);
            this.lblCaracterInválido.Name = "lblCaracterInválido";
            this.lblCaracterInválido.Size = new System.Drawing.Size(278, 16);
            this.lblCaracterInválido.TabIndex = 2;
            this.lblCaracterInválido.Text = "Foram encontrados os seguintes erros:";
            // 
            // lstControlErrorSaida
            // 
            this.lstControlErrorSaida.Font = new System.Drawing.Font("Cambria", 8.25F, System.Drawing.FontStyle.Bold);
            this.lstControlErrorSaida.ForeColor = System.Drawing.Color.DarkSalmon;
            this.lstControlErrorSaida.FormattingEnabled = true;
            this.lstControlErrorSaida.ItemHeight = 12;
            this.lstControlErrorSaida.Location = new System.Drawing.Point(6, 180);
            this.lstControlErrorSaida.Name = "lstControlErrorSaida";
            this.lstControlErrorSaida.Size = new System.Drawing.Size(333, 88);
            this.lstControlErrorSaida.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(136, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Lista de Saída";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(122, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Lista de Entrada";
            // 
            // lblVazio
            // 
            this.lblVazio.AutoSize = true;
            this.lblVazio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVazio.ForeColor = System.Drawing.Color.Coral;
            this.lblVazio.Location = new System.Drawing.Point(3, 151);
            this.lblVazio.Name = "lblVazio";
            this.lblVazio.Size = new System.Drawing.Size(0, 13);
            this.lblVazio.TabIndex = 6;
            // 
            // frmValidacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 349);
            this.Controls.Add(this.label1);
            this.Name = "frmValidacao";
            this.Text = "::.Erro de Sintaxe";
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.tcEdit, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lstControlErrorEntrada;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCaracterInválido;
        private System.Windows.Forms.ListBox lstControlErrorSaida;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblVazio;
    }
}
