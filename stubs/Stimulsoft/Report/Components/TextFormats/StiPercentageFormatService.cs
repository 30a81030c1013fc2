// Stand-in for the Stimulsoft report engine: a percentage format: the value times 100, with decimals,
// digit grouping and the symbol after the number.
using System;
using System.Globalization;

namespace Stimulsoft.Report.Components.TextFormats
{
    public class StiPercentageFormatService : StiFormatService
    {
        private readonly NumberFormatInfo numeros;
        private readonly string formato;
        private readonly string seNulo;

        /// <summary>
        /// With useLocalSetting the separators are the culture's, not the ones given.
        /// </summary>
        public StiPercentageFormatService(int positivePattern, int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize, string symbol, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            numeros = (NumberFormatInfo)(useLocalSetting ? CultureInfo.CurrentCulture.NumberFormat : NumberFormatInfo.InvariantInfo).Clone();
            if (!useLocalSetting)
            {
                numeros.PercentDecimalSeparator = decimalSeparator;
                numeros.PercentGroupSeparator = useGroupSeparator ? groupSeparator : "";
                numeros.PercentGroupSizes = new[] { groupSize };
            }
            numeros.PercentSymbol = symbol;
            numeros.PercentPositivePattern = positivePattern;
            numeros.PercentNegativePattern = negativePattern;
            formato = "P" + decimalDigits;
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
