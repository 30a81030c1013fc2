/*
 * Rounding modes for ConvertValue.ToDecimal; Round is an alias of round.
 */
namespace Draberix.Class
{
    public enum enmCalcType
    {
        SemTratamento,
        round,
        Round = round,
        Truncate
    }
}
