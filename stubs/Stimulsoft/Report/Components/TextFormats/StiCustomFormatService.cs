// Stand-in for the Stimulsoft report engine: a .NET format mask such as "000000".
using System;

namespace Stimulsoft.Report.Components.TextFormats
{
    public class StiCustomFormatService : StiFormatService
    {
        private readonly string mascara;

        public StiCustomFormatService(string stringFormat)
        {
            mascara = stringFormat;
        }

        public override string Format(object value)
        {
            IFormattable formatavel = value as IFormattable;
            return formatavel != null ? formatavel.ToString(mascara, null) : Convert.ToString(value);
        }
    }
}
