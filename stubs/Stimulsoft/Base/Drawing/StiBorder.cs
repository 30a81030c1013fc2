// Stand-in for the Stimulsoft report engine: the border of a component, drawn by the preview.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Stimulsoft.Base.Drawing
{
    public class StiBorder
    {
        /// <summary>
        /// The drop shadow, its size and brush are ignored here, so no shadow is drawn, unlike
        /// Stimulsoft's border, which keeps and draws them.
        /// </summary>
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
        {
            Side = side;
            Color = color;
            Size = size;
            Style = style;
        }

        public StiBorderSides Side { get; }
        public Color Color { get; }
        public double Size { get; }
        public StiPenStyle Style { get; }

        internal void Desenhar(Graphics g, RectangleF r)
        {
            if (Side == StiBorderSides.None) return;
            using (Pen caneta = new Pen(Color, (float)Size))
            {
                caneta.DashStyle = Style == StiPenStyle.Dash ? DashStyle.Dash : Style == StiPenStyle.Dot ? DashStyle.Dot : Style == StiPenStyle.DashDot ? DashStyle.DashDot : DashStyle.Solid;
                if ((Side & StiBorderSides.Top) != 0) g.DrawLine(caneta, r.Left, r.Top, r.Right, r.Top);
                if ((Side & StiBorderSides.Bottom) != 0) g.DrawLine(caneta, r.Left, r.Bottom, r.Right, r.Bottom);
                if ((Side & StiBorderSides.Left) != 0) g.DrawLine(caneta, r.Left, r.Top, r.Left, r.Bottom);
                if ((Side & StiBorderSides.Right) != 0) g.DrawLine(caneta, r.Right, r.Top, r.Right, r.Bottom);
            }
        }
    }
}
