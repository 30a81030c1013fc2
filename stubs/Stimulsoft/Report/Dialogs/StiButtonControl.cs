// Stand-in for the Stimulsoft report engine: a button on a report's dialog; its DialogResult closes the
// dialog once the report's own Click handler has run.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Stimulsoft.Report.Dialogs
{
    public class StiButtonControl : StiReportControl
    {
        public DialogResult DialogResult { get; set; }
        public bool Cancel { get; set; }
        public Image Image { get; set; }

        public event EventHandler Click;

        protected override Control NovoControle()
        {
            Button botao = new Button();
            botao.DialogResult = DialogResult;
            botao.Click += (s, e) =>
            {
                if (Click != null) Click(this, e);
            };
            return botao;
        }
    }
}
