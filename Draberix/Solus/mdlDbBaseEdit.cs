/*
 * Adds no members of its own; everything comes from mdlBaseEdit.
 */
using Draberix.Models;

namespace Draberix.Solus
{
    public class mdlDbBaseEdit : mdlBaseEdit
    {
    }
}
