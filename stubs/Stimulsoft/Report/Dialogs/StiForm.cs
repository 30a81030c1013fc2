// Stand-in for the Stimulsoft report engine: a report's dialog page, shown as a WinForms dialog with its
// controls before the report renders.
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Dialogs
{
    public class StiForm : StiPage
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }

        internal DialogResult Mostrar()
        {
            using (Form dialogo = new Form())
            {
                dialogo.Name = Name;
                dialogo.Text = Text;
                dialogo.ClientSize = Size;
                dialogo.BackColor = BackColor;
                if (Font != null) dialogo.Font = Font;
                dialogo.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialogo.MaximizeBox = false;
                dialogo.MinimizeBox = false;
                dialogo.ShowInTaskbar = false;
                dialogo.StartPosition = FormStartPosition.CenterScreen;
                foreach (StiReportControl controle in Components)
                {
                    Control criado = controle.Criar();
                    dialogo.Controls.Add(criado);
                    StiButtonControl botao = controle as StiButtonControl;
                    if (botao != null && botao.Cancel) dialogo.CancelButton = (IButtonControl)criado;
                }
                DialogResult resposta = dialogo.ShowDialog();
                foreach (StiReportControl controle in Components) controle.Soltar();
                return resposta;
            }
        }
    }
}
