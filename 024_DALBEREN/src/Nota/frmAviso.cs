/*
 * Shows a message in a small centered, topmost window titled "Aguarde" with no control box or
 * taskbar entry. Nothing in this form closes it, so the code that shows it must close it.
 */
using System.Windows.Forms;

namespace DALBEREN.Nota
{
    /// <summary>
    /// Janela de aviso sem botões, mostrada enquanto uma operação longa roda; quem a abre a fecha.
    /// </summary>
    public class frmAviso : Form
    {
        public frmAviso(string mensagem)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which is where lblMensagem is created.
            lblMensagem.Text = mensagem;
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMensagem;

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
            this.lblMensagem = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.Location = new System.Drawing.Point(0, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(340, 70);
            this.lblMensagem.TabIndex = 0;
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAviso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAviso";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aguarde";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
