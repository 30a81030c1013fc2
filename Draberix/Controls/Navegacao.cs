/*
 * Moves focus to the next control in tab order when Enter is pressed in a focused control, or to
 * the previous one with Shift+Enter.
 */
using System.Windows.Forms;

namespace Draberix.Controls
{
    internal static class Navegacao
    {
        public static void ProximoControle(Control controle, KeyEventArgs e)
        {
            if (e.Handled || e.KeyCode != Keys.Enter || !controle.Focused) return;
            Form formulario = controle.FindForm();
            if (formulario == null) return;
            formulario.SelectNextControl(controle, !e.Shift, true, true, true);
            // Suppressing the key press keeps the Enter character from reaching the control.
            e.SuppressKeyPress = true;
        }
    }
}
