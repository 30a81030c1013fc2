/*
 * Prints SCRIPTS.LAST_UPDATE, runs a Script on the same connection and prints its file, result,
 * number and error text, then reads LAST_UPDATE again to show the change.
 */
using System;
using Draberix.Database;

namespace Draberix.Scripts.Exemplo
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Exactly five arguments go to the connection constructor in order; any other count
            // uses the parameterless one.
            DatabaseConnection db = args.Length == 5 ? new DatabaseConnection(args[0], args[1], args[2], args[3], args[4]) : new DatabaseConnection();
            Console.WriteLine("SCRIPTS.LAST_UPDATE antes: " + db.SQL("SELECT LAST_UPDATE FROM SCRIPTS").ToString());

            Script script = new Script(db);
            Console.WriteLine("Arquivo: " + script.Arquivo);
            Console.WriteLine("ExecutaScript: " + script.ExecutaScript() + ", NrScript: " + script.NrScript + " " + script.ScriptErro());
            Console.WriteLine("SCRIPTS.LAST_UPDATE depois: " + db.SQL("SELECT LAST_UPDATE FROM SCRIPTS").ToString());
        }
    }
}
