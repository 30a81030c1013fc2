/*
 * Declares no members, so instances carry no state of their own.
 */
namespace DALBEREN.Nota
{
    public class RateioBO
    {
    }
}
