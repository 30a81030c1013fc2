/*
 * Checks that queries written with SQL Server's TOP and ISNULL still return the expected rows
 * through DatabaseConnection on PostgreSQL.
 */
using Xunit;

namespace Tests.Framework
{
    public class DatabaseConnectionTests
    {
        [Fact]
        public void TopEIsNullDoSqlServerRodamNoPostgreSQL()
        {
            var db = Banco.Conexao();
            db.ToModify("INSERT INTO CDTIPONF (DESCRICAO, CODFINALIDADENFE) VALUES ('REMESSA', 1)");
            db.ToModify("INSERT INTO CDTIPONF (DESCRICAO, CODFINALIDADENFE) VALUES ('DEVOLUCAO', 4)");

            // DEVOLUCAO is inserted last, so it is expected to have the highest CODTIPO.
            Assert.Equal("DEVOLUCAO", db.SQL("SELECT TOP 1 DESCRICAO FROM CDTIPONF ORDER BY CODTIPO DESC").ToString());
            Assert.Equal(1, db.AsDataset("SELECT TOP 1 * FROM CDTIPONF WHERE CODFINALIDADENFE = 1 ORDER BY DESCRICAO").Tables[0].Rows.Count);
            // The subquery matches no row, so MAX yields null and ISNULL falls back to 7.
            Assert.Equal(7, db.SQL("SELECT ISNULL((SELECT MAX(CODTIPO) FROM CDTIPONF WHERE DESCRICAO = 'INEXISTENTE'), 7)").ToInt());
            Assert.Equal("REMESSA", db.SQL("SELECT ISNULL(DESCRICAO, 'SEM') FROM CDTIPONF WHERE CODFINALIDADENFE = 1 AND DESCRICAO <> 'VENDA'").ToString());
        }
    }
}
