using Draberix.Database;

namespace Draberix.Solus
{
    public class FindProd
    {
        private DatabaseConnection db;
        private dbUtils dbU;

        public FindProd(DatabaseConnection adb, dbUtils adbU)
        {
            db = adb;
            dbU = adbU;
        }
    }
}
