/*
 * Declares an empty helper class alongside the invoice tax calculation.
 */
namespace CalculaNF
{
    public class CalcNFHelper
    {
    }
}
