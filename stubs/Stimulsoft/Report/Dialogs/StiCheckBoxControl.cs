// Stand-in for the Stimulsoft report engine: a check box on a report's dialog.
using System.Windows.Forms;

namespace Stimulsoft.Report.Dialogs
{
    public class StiCheckBoxControl : StiReportControl
    {
        public bool Checked
        {
            get
            {
                CheckBox caixa = Controle as CheckBox;
                return caixa != null && caixa.Checked;
            }
        }

        protected override Control NovoControle()
        {
            return new CheckBox();
        }
    }
}
