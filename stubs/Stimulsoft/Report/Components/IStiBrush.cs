// Stand-in for the Stimulsoft report engine: a component with a Brush that a condition can change.
using Stimulsoft.Base.Drawing;

namespace Stimulsoft.Report.Components
{
    public interface IStiBrush
    {
        StiBrush Brush { get; set; }
    }
}
