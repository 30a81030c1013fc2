// Stand-in for the Stimulsoft report engine: a column header level of a cross-tab (top to bottom, outer first).
namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossColumn : StiCrossHeader
    {
    }
}
