/*
 * Wraps a connection in a public field named Dados.
 */
using Draberix.Database;

namespace Draberix.Solus
{
    public class dbConfig
    {
        public DatabaseConnection Dados;

        public dbConfig(DatabaseConnection adb)
        {
            Dados = adb;
        }
    }
}
