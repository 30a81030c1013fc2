using System.IO;
using Draberix.Scripts;
using Xunit;

namespace Tests.Scripts
{
    public class ScriptTests
    {
        [Fact]
        public void ExecutaSoAsSecoesMaisNovasQueLastUpdate()
        {
            var db = Banco.Conexao();
            db.ToModify("DROP TABLE IF EXISTS SCRIPTS");
            db.ToModify("DROP TABLE IF EXISTS TESTE_SCRIPT");
            db.ToModify("CREATE TABLE SCRIPTS(LAST_UPDATE INTEGER)");
            // With LAST_UPDATE at 2, section 2 counts as already applied and must be skipped.
            db.ToModify("INSERT INTO SCRIPTS(LAST_UPDATE) VALUES(2)");
            db.ToModify("CREATE TABLE TESTE_SCRIPT(N INTEGER)");
            string arquivo = Path.GetTempFileName();
            // Section 3 spreads its INSERT over two lines, so its row shows that a statement split
            // across lines still runs.
            File.WriteAllLines(arquivo, new[]
            {
                "/*2*/",
                "INSERT INTO TESTE_SCRIPT(N) VALUES(2);",
                "COMMIT;",
                "/*3*/",
                "INSERT INTO TESTE_SCRIPT(N)",
                "VALUES(3);",
                "COMMIT;",
                "/*4*/",
                "INSERT INTO TESTE_SCRIPT(N) VALUES(4);",
                "COMMIT;"
            });

            Script script = new Script(db, arquivo);
            Assert.True(script.ExecutaScript());

            // NrScript must be 2 after a run in which sections 3 and 4 executed.
            Assert.Equal(2, script.NrScript);
            Assert.Equal("3,4", db.SQL("SELECT STRING_AGG(CAST(N AS VARCHAR), ',' ORDER BY N) FROM TESTE_SCRIPT").ToString());
            Assert.Equal(4, db.SQL("SELECT LAST_UPDATE FROM SCRIPTS").ToInt());
            // A fresh Script reads LAST_UPDATE 4, finds no newer section and still reports
            // success; the row count staying at 2 shows that nothing ran twice.
            Assert.True(new Script(db, arquivo).ExecutaScript());
            Assert.Equal(2, db.SQL("SELECT COUNT(*) FROM TESTE_SCRIPT").ToInt());
        }
    }
}
