/*
 * Static wrappers around MessageBox that show error, warning, information and yes/no prompts, each
 * with a Portuguese caption and a matching icon. Only Question returns a result, which is true
 * when Yes is pressed.
 */
using System.Windows.Forms;

namespace Draberix.Dialog
{
    public static class Msg
    {
        public static void Error(string mensagem)
        {
            MessageBox.Show(mensagem, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Warning(string mensagem)
        {
            MessageBox.Show(mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Information(string mensagem)
        {
            MessageBox.Show(mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool Question(string mensagem)
        {
            return MessageBox.Show(mensagem, "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
