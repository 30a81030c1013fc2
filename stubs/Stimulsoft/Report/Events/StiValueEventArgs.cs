// Stand-in for the Stimulsoft report engine: a value a handler gives (a group's key, a hyperlink).
using System;

namespace Stimulsoft.Report.Events
{
    public class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
}
