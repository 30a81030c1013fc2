// Stand-in for the Stimulsoft report engine: a cross-tab's value cell; each cell sums what GetCrossValue
// gives over the rows of its row and column.
namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossSummary : StiCrossField
    {
        public bool HideZeros { get; set; }
    }
}
