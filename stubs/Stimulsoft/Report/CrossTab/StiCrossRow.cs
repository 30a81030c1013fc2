// Stand-in for the Stimulsoft report engine: a row header level of a cross-tab (left to right, outer first).
namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossRow : StiCrossHeader
    {
    }
}
