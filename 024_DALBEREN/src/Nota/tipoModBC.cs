/*
 * Tells whether a base-calculation mode applies to ICMS or ST.
 */
namespace DALBEREN.Nota
{
    public enum tipoModBC
    {
        ICMS,
        ST
    }
}
