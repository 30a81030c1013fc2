/*
 * Declares a static class with no members.
 */
namespace Draberix.Solus
{
    public static class XmlNFe
    {
    }
}
