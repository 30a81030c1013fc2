/*
 * talsatorCombobox subclass whose second constructor adds it to a designer container.
 */
using System.ComponentModel;

namespace Draberix.Controls
{
    public class kcmCombobox : talsatorCombobox
    {
        public kcmCombobox()
        {
        }

        public kcmCombobox(IContainer container)
        {
            container.Add(this);
        }
    }
}
