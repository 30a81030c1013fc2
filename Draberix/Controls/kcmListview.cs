/*
 * talsatorListview subclass that declares no members of its own.
 */
namespace Draberix.Controls
{
    public class kcmListview : talsatorListview
    {
    }
}
