/*
 * Holds one global connection used by Empresa, Estados and Municipios; Inicialize must run before
 * any of them.
 */
using Draberix.Database;

namespace Draberix.Solus
{
    public static class Sls
    {
        public static DatabaseConnection db;

        public static void Inicialize(DatabaseConnection adb)
        {
            db = adb;
        }
    }
}
