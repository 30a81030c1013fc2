using Draberix.Database;

namespace Tests
{
    public static class Banco
    {
        public static DatabaseConnection Conexao()
        {
            return new DatabaseConnection("PostgreSQL", "dalberen_teste", "127.0.0.1", "dalberen", "dalberen");
        }
    }
}
