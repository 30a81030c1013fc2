// Stand-in for the Stimulsoft report engine: the preview window's layout.
namespace Stimulsoft.Report
{
    partial class StiPreviewForm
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
            this.flpPaginas = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpPaginas
            // 
            this.flpPaginas.AutoScroll = true;
            this.flpPaginas.BackColor = System.Drawing.SystemColors.ControlDark;
            this.flpPaginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPaginas.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPaginas.Name = "flpPaginas";
            this.flpPaginas.Padding = new System.Windows.Forms.Padding(10);
            this.flpPaginas.WrapContents = false;
            // 
            // StiPreviewForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.flpPaginas);
            this.Name = "StiPreviewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StiPreviewForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpPaginas;
    }
}
