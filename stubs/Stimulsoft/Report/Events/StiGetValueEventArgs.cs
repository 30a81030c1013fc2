// Stand-in for the Stimulsoft report engine: the text a component's GetValue handler gives.
using System;

namespace Stimulsoft.Report.Events
{
    public class StiGetValueEventArgs : EventArgs
    {
        public string Value { get; set; }
        public bool StoreToPrinted { get; set; }
    }
}
