/*
 * Helpers over a DatabaseConnection for quoting text as a SQL string literal and for computing the
 * next integer key as the current maximum plus one.
 */
namespace Draberix.Database
{
    public class dbUtils
    {
        private DatabaseConnection db;

        public dbUtils(DatabaseConnection adb)
        {
            db = adb;
        }

        public string QuotedStr(string texto)
        {
            // Each quote is doubled, so it's becomes 'it''s'.
            return "'" + (texto ?? "").Replace("'", "''") + "'";
        }

        public int GeneratorID(string tabela, string campo)
        {
            // An empty table gives 1, because COALESCE turns the missing maximum into 0.
            return db.SQL("SELECT COALESCE(MAX(" + campo + "), 0) + 1 FROM " + tabela).ToInt();
        }

        public int GeneratorID(string tabela, string campo, enmTypeGenerator tipo)
        {
            // The generator kind is ignored, and every kind uses the maximum plus one.
            return GeneratorID(tabela, campo);
        }
    }
}
