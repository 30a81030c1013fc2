// Stand-in for the Stimulsoft report engine: a page's watermark (the report parts set none to draw).
using System.Drawing;
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public class StiWatermark
    {
        public Font Font { get; set; }
        public Image Image { get; set; }
        public StiBrush TextBrush { get; set; }
    }
}
