// Stand-in for the Stimulsoft report engine: a text box on a report's dialog.
using System.Windows.Forms;

namespace Stimulsoft.Report.Dialogs
{
    public class StiTextBoxControl : StiReportControl
    {
        protected override Control NovoControle()
        {
            return new TextBox();
        }
    }
}
