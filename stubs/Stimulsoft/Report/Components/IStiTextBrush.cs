// Stand-in for the Stimulsoft report engine: a component with a TextBrush that a condition can change.
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public interface IStiTextBrush
    {
        StiBrush TextBrush { get; set; }
    }
}
