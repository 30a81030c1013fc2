// Stand-in for the Stimulsoft report engine: the base of everything placed on a report page or dialog.
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public abstract class StiComponent
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public RectangleD ClientRectangle { get; set; }
        public StiInteraction Interaction { get; set; }
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public StiPage Page { get; set; }
        public StiContainer Parent { get; set; }
        public bool Enabled { get; set; } = true;

        public event EventHandler BeforePrint;

        /// <summary>
        /// The copy that goes on a rendered page, at its place there; BeforePrint changes the copy, so
        /// a condition that disables it or recolours it holds for that print only.
        /// </summary>
        internal StiComponent CopiaImpressa(RectangleD retangulo, StiPage pagina)
        {
            StiComponent copia = (StiComponent)MemberwiseClone();
            copia.ClientRectangle = retangulo;
            copia.Page = pagina;
            if (BeforePrint != null) BeforePrint(copia, EventArgs.Empty);
            return copia;
        }

        internal virtual void Desenhar(Graphics g)
        {
            RectangleF r = ClientRectangle.EmPixels();
            StiSolidBrush fundo = Brush as StiSolidBrush;
            if (fundo != null && fundo.Color.A > 0)
            {
                using (SolidBrush pincel = new SolidBrush(fundo.Color))
                {
                    g.FillRectangle(pincel, r);
                }
            }
            if (Border != null) Border.Desenhar(g, r);
        }
    }
}
