using DALBEREN.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALBEREN
{
    public class SplashScreen : Form
    {
        private Panel pnSplash;
        private Panel pnFrenteSplash;
        /// <summary>
        /// Public so code outside the form can replace the "Cliente" placeholder with the
        /// licensee's name.
        /// </summary>
        public Label lblCliente;
        private Label lblCopyRight;
        private Label label1;
        private Label label2;
        private System.ComponentModel.Container components = null;
        public SplashScreen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until every control is configured, so it runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources =
                new ComponentResourceManager(typeof(SplashScreen));
            pnSplash = new Panel();
            pnFrenteSplash = new Panel();
            lblCopyRight = new Label();
            lblCliente = new Label();
            label2 = new Label();
            label1 = new Label();
            pnSplash.SuspendLayout();
            pnFrenteSplash.SuspendLayout();
            SuspendLayout();
            // 
            // pnSplash
            // 
            pnSplash.BorderStyle = BorderStyle.FixedSingle;
            pnSplash.Controls.Add(pnFrenteSplash);
            pnSplash.Location = new Point(-1, 0);
            pnSplash.Name = "pnSplash";
            pnSplash.Size = new Size(554, 324);
            pnSplash.TabIndex = 0;
            // 
            // pnFrenteSplash
            // 
            pnFrenteSplash.BackgroundImage = (Image)resources.GetObject("pnFrenteSplash.BackgroundImage");
            pnFrenteSplash.BorderStyle = BorderStyle.Fixed3D;
            pnFrenteSplash.Controls.Add(lblCliente);
            pnFrenteSplash.Controls.Add(lblCopyRight);
            pnFrenteSplash.Controls.Add(label1);
            pnFrenteSplash.Controls.Add(label2);
            pnFrenteSplash.Location = new Point(0, 0);
            pnFrenteSplash.Name = "pnFrenteSplash";
            pnFrenteSplash.Size = new Size(553, 323);
            pnFrenteSplash.TabIndex = 0;
            pnFrenteSplash.Paint += pnFrenteSplash_Paint;
            // 
            // lblCopyRight
            // 
            lblCopyRight.BackColor = SystemColors.ButtonHighlight;
            lblCopyRight.Location = new Point(82, 278);
            lblCopyRight.Name = "lblCopyRight";
            lblCopyRight.Size = new Size(296, 52);
            lblCopyRight.TabIndex = 17;
            lblCopyRight.Text = "Copyright © 1998-2006 DRABERIX Intelligent Solutions. \r\nTodos os direitos reservados. Este programa é protegido por leis de direitos autorais (copyright)";
            lblCopyRight.TextAlign = ContentAlignment.TopCenter;
            lblCopyRight.Click += lblCopyRight_Click;
            // 
            // lblCliente
            // 
            lblCliente.BackColor = SystemColors.ButtonHighlight;
            lblCliente.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCliente.Location = new Point(10, 59);
            lblCliente.Name = "lblCliente";
            lblCliente.Size = new Size(260, 48);
            lblCliente.TabIndex = 16;
            lblCliente.Text = "Cliente";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = SystemColors.ButtonHighlight;
            label2.Location = new Point(8, 22);
            label2.Name = "label2";
            label2.Size = new Size(167, 13);
            label2.TabIndex = 14;
            label2.Text = "Este sistema está licenciado para:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = SystemColors.ButtonHighlight;
            label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(8, 6);
            label1.Name = "label1";
            label1.Size = new Size(156, 13);
            label1.TabIndex = 13;
            label1.Text = "Solus Controle de Faturamento";
            // 
            // SplashScreen
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(554, 325);
            Controls.Add(pnSplash);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SplashScreen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SplashScreen";
            Load += new EventHandler(SplashScreen_Load);
            pnSplash.ResumeLayout(false);
            pnFrenteSplash.ResumeLayout(false);
            pnFrenteSplash.PerformLayout();
            ResumeLayout(false);

        }

        private void SplashScreen_Load(object sender, EventArgs e)
        {
        }

        private void pnFrenteSplash_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblCopyRight_Click(object sender, EventArgs e)
        {

        }
    }
}
