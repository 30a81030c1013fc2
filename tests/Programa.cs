/*
 * Reaches the program's static state in DALBEREN.Global by name through reflection. The
 * connection, user, store and company parameters are set up there once, the same way for every
 * test.
 */
using System;
using System.Reflection;
using DALBEREN;

namespace Tests
{
    // Joins the program's parts as Program.Main does, against the test database.
    public static class Programa
    {
        /// <summary>
        /// These are the same five connection values that Banco uses, passed in Main's argument
        /// order.
        /// </summary>
        public static readonly string[] Args = { "PostgreSQL", Environment.GetEnvironmentVariable("BANCO_TESTE") ?? "dalberen_teste", "127.0.0.1", "dalberen", "dalberen" };
        public static readonly Type Global = typeof(_db).Assembly.GetType("DALBEREN.Global");

        /// <summary>
        /// The first read finds Global.db null and builds the connection from Args. It sets user 1
        /// and store "1" before CarregarParamsEmpresa runs. Every later read returns whatever
        /// Global.db holds at that time.
        /// </summary>
        public static _db Db
        {
            get
            {
                if (Valor("db") == null)
                {
                    Global.GetField("db").SetValue(null, new _db(Args));
                    Global.GetField("aCodUser").SetValue(null, 1);
                    Global.GetField("aLoja").SetValue(null, "1");
                    Global.GetMethod("CarregarParamsEmpresa").Invoke(null, null);
                }
                return (_db)Valor("db");
            }
        }

        public static object Valor(string campo)
        {
            // GetField returns null for an unknown name, so a misspelled field ends in a
            // NullReferenceException rather than a null value.
            return Global.GetField(campo).GetValue(null);
        }
    }
}
