// Stand-in for the Stimulsoft report engine: the cell that labels a cross-tab's column total; its column header names it by Guid.
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossColumnTotal : StiText
    {
    }
}
