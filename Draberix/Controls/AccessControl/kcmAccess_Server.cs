/*
 * Subclass of talsatorAccess_Server whose second constructor registers the component with a
 * designer container.
 */
using System.ComponentModel;

namespace Draberix.Controls.AccessControl
{
    public class kcmAccess_Server : talsatorAccess_Server
    {
        public kcmAccess_Server()
        {
        }

        public kcmAccess_Server(IContainer container)
        {
            container.Add(this);
        }
    }
}
