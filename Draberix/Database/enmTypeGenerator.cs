/*
 * Kinds of key generator; every name is an alias of the single value Cod.
 */
namespace Draberix.Database
{
    public enum enmTypeGenerator
    {
        Cod,
        Incremental = Cod,
        SINGLE = Cod,
        NEXT = Cod
    }
}
