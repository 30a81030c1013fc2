/*
 * Declares a callback that reports a new record's integer code through its out parameter.
 */
namespace Draberix.Forms
{
    public delegate void InsertEventHandler(out int Code);
}
