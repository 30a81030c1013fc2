/*
 * Opens a PostgreSQL connection on the local host to the database named by BANCO_TESTE, or else
 * dalberen_teste.
 */
using System;
using Draberix.Database;

namespace Tests
{
    public static class Banco
    {
        public static DatabaseConnection Conexao()
        {
            return new DatabaseConnection("PostgreSQL", Environment.GetEnvironmentVariable("BANCO_TESTE") ?? "dalberen_teste", "127.0.0.1", "dalberen", "dalberen");
        }
    }
}
