// Stand-in for the Stimulsoft report engine: a date format ("d" is the culture's short date).
using System;

namespace Stimulsoft.Report.Components.TextFormats
{
    public class StiDateFormatService : StiFormatService
    {
        private readonly string formato;
        private readonly string seNulo;

        public StiDateFormatService(string stringFormat, string nullDisplay)
        {
            formato = stringFormat;
            seNulo = nullDisplay;
        }

        public override string Format(object value)
        {
            if (value == null) return seNulo;
            return value is DateTime ? ((DateTime)value).ToString(formato) : Convert.ToString(value);
        }
    }
}
