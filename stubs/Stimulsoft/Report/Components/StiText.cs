// Stand-in for the Stimulsoft report engine: a text box, drawn by the preview at its rectangle.
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public class StiText : StiSimpleText, IStiBrush, IStiFont, IStiTextBrush
    {
        public Font Font { get; set; }
        public StiBrush TextBrush { get; set; }
        public StiMargins Margins { get; set; }
        public StiTextOptions TextOptions { get; set; }
        /// <summary>
        /// This stub defaults to a custom format with a null mask, where a Stimulsoft text defaults
        /// to a general format.
        /// </summary>
        public StiFormatService TextFormat { get; set; } = new StiCustomFormatService(null);
        public StiTextHorAlignment HorAlignment { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public StiSystemTextType Type { get; set; }
        public StiDockStyle DockStyle { get; set; }

        public event StiValueEventHandler GetHyperlink;

        internal override void Desenhar(Graphics g)
        {
            base.Desenhar(g);
            RectangleF r = ClientRectangle.EmPixels();
            if (string.IsNullOrEmpty(TextValue) || r.Width <= 0 || r.Height <= 0) return;
            StiSolidBrush tinta = TextBrush as StiSolidBrush;
            using (StringFormat formato = new StringFormat())
            using (SolidBrush pincel = new SolidBrush(tinta == null ? Color.Black : tinta.Color))
            {
                formato.Alignment = Alinhamento((int)HorAlignment);
                formato.LineAlignment = Alinhamento((int)VertAlignment);
                if (TextOptions == null || !TextOptions.WordWrap) formato.FormatFlags = StringFormatFlags.NoWrap;
                if (TextOptions != null) formato.Trimming = TextOptions.Trimming;
                // Text fills the whole rectangle here and Margins is ignored, where Stimulsoft
                // draws it inside the text's margins.
                g.DrawString(TextValue, Font ?? SystemFonts.DefaultFont, pincel, r, formato);
            }
        }

        private static StringAlignment Alinhamento(int posicao)
        {
            return posicao == 0 ? StringAlignment.Near : posicao == 1 ? StringAlignment.Center : StringAlignment.Far;
        }
    }
}
