/*
 * ComboBox that shows SelectedColor as its background while it has focus and UnSelectedColor after
 * focus leaves. The defaults are the system Info and Window colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    public class talsatorCombobox : ComboBox
    {
        public Color SelectedColor { get; set; } = SystemColors.Info;
        public Color UnSelectedColor { get; set; } = SystemColors.Window;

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
    }
}
