/*
 * Shows a note-consultation web page inside a WebBrowser that fills the form. On Load the form
 * reads the configured URL; when it is set, it posts a CNPJ form field built from the database's
 * authentication value, and when it is empty it warns and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DALBEREN.Nota
{
    public class frmConsultaNFeDraberix : Form
    {
        private WebBrowser wbNFE;
        private System.ComponentModel.IContainer components = null;

        public frmConsultaNFeDraberix()
        {
            InitializeComponent();
        }

        private void frmConsultaNFeDraberix_Load(object sender, EventArgs e)
        {
            CarregaSite();
        }

        private void CarregaSite()
        {
            // An empty URL means the service is not configured. Close runs from inside the Load
            // handler, so the form ends before the user can work with it.
            if (Global.db.Param.Vendas.UrlNFEConsulta == "")
            {
                Draberix.Dialog.Msg.Warning("Serviço para consulta NFe não foi configurado!");
                Close();
            }
            else
            {
                // The body is form-urlencoded text: CNPJ= followed by the authentication value. It
                // is turned into ASCII bytes because Navigate takes its post data as a byte array.
                String post_data = "CNPJ=" + Global.db.NFe_getAutenticacao();

                System.Text.ASCIIEncoding encode_ues = new System.Text.ASCIIEncoding();
                byte[] encoded_post_data = encode_ues.GetBytes(post_data);
                // Passing a post-data array makes Navigate send a POST, and the empty target frame
                // name loads the page into this control.
                wbNFE.Navigate(Global.db.Param.Vendas.UrlNFEConsulta, "", encoded_post_data, "Content-Type: application/x-www-form-urlencoded");
            }
        }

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
            this.wbNFE = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbNFE
            // 
            this.wbNFE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbNFE.Location = new System.Drawing.Point(0, 0);
            this.wbNFE.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbNFE.Name = "wbNFE";
            this.wbNFE.Size = new System.Drawing.Size(742, 516);
            this.wbNFE.TabIndex = 0;
            // 
            // frmConsultaNFeDraberix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Controls.Add(this.wbNFE);
            this.Name = "frmConsultaNFeDraberix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta NFE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmConsultaNFeDraberix_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
