using Draberix.Database;

namespace DALBEREN.Forms
{
    /// <summary>
    /// Forms.Register, escrito dentro de DALBEREN, chega a este nome; é o Register do Draberix.
    /// </summary>
    public class Register : Draberix.Forms.Register
    {
        public Register(DatabaseConnection adb) : base(adb) { }
    }
}
