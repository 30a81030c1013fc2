/*
 * A masked text box that shows SelectedColor as its background while it has focus and
 * UnSelectedColor after it leaves. It exposes the typed characters without mask literals and
 * passes each key-down event to Navegacao.ProximoControle when AutoSelectNextControl is on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    public class talsatorMaskedTextBox : MaskedTextBox
    {
        public bool AutoSelectNextControl { get; set; } = true;
        public Color SelectedColor { get; set; } = SystemColors.Info;
        public Color UnSelectedColor { get; set; } = SystemColors.Window;

        public string OriginalText
        {
            get
            {
                MaskedTextProvider mascara = MaskedTextProvider;
                // ToString(false, false) leaves out prompt characters and literals, so only the
                // typed characters remain, and Trim removes the padding that empty positions
                // leave; with no provider, the raw Text is trimmed instead.
                return (mascara == null ? Text : mascara.ToString(false, false)).Trim();
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            BackColor = SelectedColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = UnSelectedColor;
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (AutoSelectNextControl) Navegacao.ProximoControle(this, e);
        }
    }
}
