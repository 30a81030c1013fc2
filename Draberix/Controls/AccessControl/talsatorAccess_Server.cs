/*
 * Component base class that declares no members of its own.
 */
using System.ComponentModel;

namespace Draberix.Controls.AccessControl
{
    public class talsatorAccess_Server : Component
    {
    }
}
