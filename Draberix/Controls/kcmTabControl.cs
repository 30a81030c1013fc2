/*
 * Subclass of talsatorTabControl that declares no members of its own.
 */
namespace Draberix.Controls
{
    public class kcmTabControl : talsatorTabControl
    {
    }
}
