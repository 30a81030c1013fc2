// Stand-in for the Stimulsoft report engine: a band printed when the group key its GetValue gives changes.
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public class StiGroupHeaderBand : StiBand
    {
        public event StiValueEventHandler GetValue;

        internal object Chave()
        {
            StiValueEventArgs e = new StiValueEventArgs();
            if (GetValue != null) GetValue(this, e);
            return e.Value;
        }
    }
}
