// Stand-in for the Stimulsoft report engine: the base of a cross-tab's row and column headers. The rows of
// the source are grouped by the value GetCrossValue gives; GetDisplayCrossValue gives the value shown,
// through the header's format. TotalGuid names the cell that labels the total after each group.
namespace Stimulsoft.Report.CrossTab
{
    public abstract class StiCrossHeader : StiCrossField
    {
        public string TotalGuid { get; set; }
        public bool ShowTotal { get; set; } = true;

        public event StiGetCrossValueEventHandler GetDisplayCrossValue;

        internal string Exibicao()
        {
            if (GetDisplayCrossValue == null) return TextFormat.Format(ValorCruzado());
            StiGetCrossValueEventArgs e = new StiGetCrossValueEventArgs();
            GetDisplayCrossValue(this, e);
            return TextFormat.Format(e.Value);
        }
    }
}
