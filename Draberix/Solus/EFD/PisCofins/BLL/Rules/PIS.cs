/*
 * Computes PIS as base times a percentage rate: 1000 at 1.65 gives 16.5.
 */
namespace Draberix.Solus.EFD.PisCofins.BLL.Rules
{
    public static class PIS
    {
        public static decimal GetValorPIS(decimal baseCalculo, decimal aliquota)
        {
            return baseCalculo * aliquota / 100m;
        }
    }
}
