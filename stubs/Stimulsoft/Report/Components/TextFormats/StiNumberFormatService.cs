// Stand-in for the Stimulsoft report engine: a number format with decimals and digit grouping.
using System;
using System.Globalization;

namespace Stimulsoft.Report.Components.TextFormats
{
    public class StiNumberFormatService : StiFormatService
    {
        private readonly NumberFormatInfo numeros;
        private readonly string formato;
        private readonly string seNulo;

        /// <summary>
        /// With useLocalSetting the separators are the culture's, not the ones given.
        /// </summary>
        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            numeros = (NumberFormatInfo)(useLocalSetting ? CultureInfo.CurrentCulture.NumberFormat : NumberFormatInfo.InvariantInfo).Clone();
            if (!useLocalSetting)
            {
                numeros.NumberDecimalSeparator = decimalSeparator;
                numeros.NumberGroupSeparator = groupSeparator;
                numeros.NumberGroupSizes = new[] { groupSize };
            }
            numeros.NumberNegativePattern = negativePattern;
            formato = (useGroupSeparator ? "N" : "F") + decimalDigits;
            seNulo = nullDisplay;
        }

        public override string Format(object value)
        {
            if (value == null) return seNulo;
            if (value is string || value is DateTime) return value.ToString();
            return Convert.ToDecimal(value).ToString(formato, numeros);
        }
    }
}
