// Stand-in for the Stimulsoft report engine: the base of a dialog's controls. While the dialog shows,
// each one reads and writes the WinForms control that stands for it there.
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Dialogs
{
    public abstract class StiReportControl : StiComponent
    {
        private string texto;

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        public string Text
        {
            get { return Controle != null ? Controle.Text : texto; }
            set
            {
                texto = value;
                if (Controle != null) Controle.Text = value;
            }
        }

        protected Control Controle { get; private set; }

        protected abstract Control NovoControle();

        internal Control Criar()
        {
            Controle = NovoControle();
            Controle.Name = Name;
            Controle.Location = Location;
            Controle.Size = Size;
            Controle.ForeColor = ForeColor;
            if (!BackColor.IsEmpty) Controle.BackColor = BackColor;
            if (Font != null) Controle.Font = Font;
            if (!string.IsNullOrEmpty(texto)) Controle.Text = texto;
            return Controle;
        }

        /// <summary>
        /// Keeps what the user left in the control once the dialog closes; the report reads it while
        /// it renders.
        /// </summary>
        internal virtual void Soltar()
        {
            texto = Controle.Text;
            Controle = null;
        }
    }
}
