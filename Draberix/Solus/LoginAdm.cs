/*
 * Keeps the connection given at construction and returns the result of frmLogin.LoginAdm for it
 * each time Show is called.
 */
using Draberix.Database;

namespace Draberix.Solus
{
    public class LoginAdm
    {
        private DatabaseConnection db;

        public LoginAdm(DatabaseConnection adb, dbUtils adbU)
        {
            db = adb;
        }

        public bool Show()
        {
            return frmLogin.LoginAdm(db);
        }
    }
}
