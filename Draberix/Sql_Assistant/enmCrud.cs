/*
 * There are three distinct values: every Insert name equals 0, both Update names equal 1, and
 * Delete is 2.
 */
namespace Draberix.Sql_Assistant
{
    public enum enmCrud
    {
        Insert,
        INSERT = Insert,
        OnlyInsert = Insert,
        Update,
        OnlyUpdate = Update,
        Delete
    }
}
