/*
 * talsatorTextBox subclass whose second constructor adds it to a designer container.
 */
using System.ComponentModel;

namespace Draberix.Controls
{
    public class kcmTextBox : talsatorTextBox
    {
        public kcmTextBox()
        {
        }

        public kcmTextBox(IContainer container)
        {
            container.Add(this);
        }
    }
}
