/*
 * Value kinds with alias names. Aliases share a number, so Zeros equals Int and AutoCurrency
 * equals Decimal.
 */
namespace Draberix.Controls
{
    public enum enmAutoTypeValue
    {
        Text = 0,

        Int = 1,
        Integer = Int,
        Number = Int,
        Numeric = Int,
        OnlyNumber = Int,
        Zeros = Int,
        PreenchendoEspacos = Int,

        Decimal = 2,
        Float = Decimal,
        AutoCurrency = Decimal,
        PreenchendoZeros = Decimal,

        Money3 = 3,
        Date = 4,
        DateTime = 5
    }
}
