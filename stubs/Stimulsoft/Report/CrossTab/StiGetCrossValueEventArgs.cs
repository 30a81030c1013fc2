// Stand-in for the Stimulsoft report engine: the value a cross-tab cell's handler gives for the current row.
using System;

namespace Stimulsoft.Report.CrossTab
{
    public class StiGetCrossValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
}
