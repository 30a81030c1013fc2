/*
 * Chooses date, time or combined formatting; the extra names are aliases that share the three
 * underlying values.
 */
namespace Draberix.Database
{
    public enum enmTypeDateField
    {
        Date,
        TypeDate = Date,
        Current = Date,
        Server = Date,
        DateTime,
        Date_time = DateTime,
        TypeDateTime = DateTime,
        Time,
        CurrentTime = Time
    }
}
