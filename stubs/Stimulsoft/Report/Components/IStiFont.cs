// Stand-in for the Stimulsoft report engine: a component with a Font that a condition can change.
using System.Drawing;

namespace Stimulsoft.Report.Components
{
    public interface IStiFont
    {
        Font Font { get; set; }
    }
}
