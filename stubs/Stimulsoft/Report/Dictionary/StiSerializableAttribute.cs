// Stand-in for the Stimulsoft report engine: marks a report's data source class as saved with the report.
using System;

namespace Stimulsoft.Report.Dictionary
{
    [AttributeUsage(AttributeTargets.Class)]
    public class StiSerializableAttribute : Attribute
    {
    }
}
