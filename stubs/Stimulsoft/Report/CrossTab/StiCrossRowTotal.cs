// Stand-in for the Stimulsoft report engine: the cell that labels a cross-tab's row total; its row header names it by Guid.
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossRowTotal : StiText
    {
    }
}
