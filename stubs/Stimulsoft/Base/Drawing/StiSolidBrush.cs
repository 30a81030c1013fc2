// Stand-in for the Stimulsoft report engine: a brush of one colour.
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public class StiSolidBrush : StiBrush
    {
        public StiSolidBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }
}
