/*
 * Subclass of talsatorMaskedTextBox whose second constructor adds it to a designer container.
 */
using System.ComponentModel;

namespace Draberix.Controls
{
    public class kcmMaskedTextBox : talsatorMaskedTextBox
    {
        public kcmMaskedTextBox()
        {
        }

        public kcmMaskedTextBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
