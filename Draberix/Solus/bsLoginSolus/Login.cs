/*
 * Shows the login form modally and, only on OK, copies the user code, store code, user name and
 * password into read-only properties. On any other result the properties keep their previous
 * values and Show returns false. The form is disposed after each call.
 */
using System.Windows.Forms;
using Draberix.Database;

namespace Draberix.Solus.bsLoginSolus
{
    public class Login
    {
        private DatabaseConnection db;

        public int CodUser { get; private set; }
        public int CodLoja { get; private set; }
        public string Usuario { get; private set; } = "";
        public string Senha { get; private set; } = "";

        public Login(DatabaseConnection adb, dbUtils adbU)
        {
            db = adb;
        }

        public bool Show()
        {
            using (frmLogin frm = new frmLogin(db, false))
            {
                if (frm.ShowDialog() != DialogResult.OK) return false;
                CodUser = frm.CodUser;
                CodLoja = frm.CodLoja;
                Usuario = frm.Usuario;
                Senha = frm.Senha;
                return true;
            }
        }
    }
}
