/*
 * Signature for Register's consult, update and print events, which get the selected record's code
 * by reference.
 */
namespace Draberix.Forms
{
    public delegate void UpdateConsultEventHandler(ref int Code);
}
