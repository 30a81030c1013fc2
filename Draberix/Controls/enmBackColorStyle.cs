/*
 * Back-colour style option with the single member ListView.
 */
namespace Draberix.Controls
{
    public enum enmBackColorStyle
    {
        ListView
    }
}
