/*
 * Derives from SqlAst over a DatabaseConnection; the second constructor also assigns the given
 * string to the inherited Table property.
 */
using Draberix.Database;

namespace Draberix.Sql_Assistant
{
    public class SqlAssistant : SqlAst
    {
        public SqlAssistant(DatabaseConnection adb) : base(adb) { }

        public SqlAssistant(DatabaseConnection adb, string tabela) : base(adb)
        {
            Table = tabela;
        }
    }
}
