/*
 * Draws each tab caption itself, centred horizontally and vertically on one line inside the tab
 * bounds in the page's ForeColor, then lets the base TabControl raise DrawItem.
 */
using System.Windows.Forms;

namespace Draberix.Controls
{
    public class talsatorTabControl : TabControl
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            TabPage pagina = TabPages[e.Index];
            TextRenderer.DrawText(e.Graphics, pagina.Text, Font, e.Bounds, pagina.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }
    }
}
