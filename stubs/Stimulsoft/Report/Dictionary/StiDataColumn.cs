// Stand-in for the Stimulsoft report engine: a column a data source declares.
using System;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataColumn
    {
        public StiDataColumn(string name, string nameInSource, string alias, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public Type Type { get; }
    }
}
