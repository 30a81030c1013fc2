/*
 * Two values, rateioAcrescimo = 0 and rateioDesconto = 1, by default enum numbering.
 */
namespace Draberix.Solus
{
    public enum tipoRateioItem
    {
        rateioAcrescimo,
        rateioDesconto
    }
}
