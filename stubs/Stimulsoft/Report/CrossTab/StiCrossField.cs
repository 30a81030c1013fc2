// Stand-in for the Stimulsoft report engine: the base of the cross-tab cells that read a value from each
// row of the cross-tab's source.
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.CrossTab
{
    public abstract class StiCrossField : StiText
    {
        public string Alias { get; set; }

        public event StiGetCrossValueEventHandler GetCrossValue;

        internal object ValorCruzado()
        {
            StiGetCrossValueEventArgs e = new StiGetCrossValueEventArgs();
            if (GetCrossValue != null) GetCrossValue(this, e);
            return e.Value;
        }
    }
}
