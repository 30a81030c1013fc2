/*
 * Form modes with many alias names. Each alias equals Insert (0), Update (1) or View (2), so
 * aliases of the same mode compare equal.
 */
namespace Draberix.Models
{
    public enum enmStatusForm
    {
        Insert = 0,
        InsRg = Insert,
        Incluir = Insert,
        InsertMode = Insert,
        New = Insert,
        stfAppend = Insert,

        Update = 1,
        Edit = Update,
        UpDtRg = Update,
        EditMode = Update,

        View = 2,
        ConsRg = View,
        Consulta = View,
        Browser = View,
        Book = View,
        EditView = View
    }
}
