// Stand-in for the Stimulsoft report engine: a label on a report's dialog.
using System.Windows.Forms;

namespace Stimulsoft.Report.Dialogs
{
    public class StiLabelControl : StiReportControl
    {
        protected override Control NovoControle()
        {
            return new Label();
        }
    }
}
