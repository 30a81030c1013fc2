/*
 * Computes COFINS as base times a percentage rate: 1000 at 7.6 gives 76.
 */
namespace Draberix.Solus.EFD.PisCofins.BLL.Rules
{
    public static class COFINS
    {
        public static decimal GetValorCOFINS(decimal baseCalculo, decimal aliquota)
        {
            return baseCalculo * aliquota / 100m;
        }
    }
}
