// Stand-in for the Stimulsoft report engine: the preview window, which draws each rendered page's
// components at their rectangles.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report
{
    internal partial class StiPreviewForm : Form
    {
        private readonly StiReport relatorio;

        public StiPreviewForm(StiReport relatorio)
        {
            InitializeComponent();
            this.relatorio = relatorio;
        }

        private void StiPreviewForm_Load(object sender, EventArgs e)
        {
            Text = relatorio.ReportAlias;
            foreach (StiPage pagina in relatorio.RenderedPages)
            {
                PictureBox figura = new PictureBox();
                figura.SizeMode = PictureBoxSizeMode.AutoSize;
                figura.Image = Desenhar(pagina);
                flpPaginas.Controls.Add(figura);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static Bitmap Desenhar(StiPage pagina)
        {
            RectangleF folha = new RectangleD(0, 0, pagina.PageWidth, pagina.PageHeight).EmPixels();
            Bitmap imagem = new Bitmap((int)folha.Width, (int)folha.Height);
            imagem.SetResolution(96, 96);
            using (Graphics g = Graphics.FromImage(imagem))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                foreach (StiComponent componente in pagina.Components) componente.Desenhar(g);
            }
            return imagem;
        }
    }
}
