// Stand-in for the Stimulsoft report engine: a connection a report names. Its address is not used: the
// sources run on the program's own connection.
namespace Stimulsoft.Report.Dictionary
{
    public class StiSqlDatabase
    {
        public StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
