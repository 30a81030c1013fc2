/*
 * Converts loosely typed values such as database cells, text and boxed numbers into int, decimal,
 * bool, DateTime and string without throwing for unparseable input. Failures fall back to 0,
 * false, DateTime.MinValue or an empty string. The instance members wrap one stored object and
 * forward to the static converters. The DataSet overloads look a cell up in the first table and
 * pass it through the same converters. ToInt and ToBool build on ToDecimal, so its parsing rules
 * decide their results too.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Draberix.Class
{
    public class ConvertValue
    {
        /// <summary>
        /// The value the instance converters read; left null, it converts to the defaults.
        /// </summary>
        public object CentralObject { get; set; }

        public ConvertValue() { }

        public ConvertValue(object valor)
        {
            CentralObject = valor;
        }

        #region Instância

        public int ToInt() { return ToInt(CentralObject); }
        public decimal ToDecimal() { return ToDecimal(CentralObject); }
        public bool ToBool() { return ToBool(CentralObject); }
        public DateTime ToDateTime() { return ToDateTime(CentralObject); }
        public override string ToString() { return ToString(CentralObject); }

        #endregion

        #region Valores

        public static int ToInt(object valor)
        {
            // Truncates toward zero after decimal conversion, so 9.99 gives 9 and -2.5 gives -2; a
            // decimal beyond int range makes the cast throw.
            return (int)Math.Truncate(ToDecimal(valor));
        }

        public static decimal ToDecimal(object valor)
        {
            if (valor == null || valor is DBNull) return 0;
            // true maps to 1 and false to 0.
            if (valor is bool) return (bool)valor ? 1 : 0;
            // An enum converts through its underlying integer value.
            if (valor is Enum) return Convert.ToInt32(valor);
            // Other non-string values go through Convert.ToDecimal; a type it rejects, such as
            // DateTime, yields 0 instead of an exception.
            if (!(valor is string)) { try { return Convert.ToDecimal(valor); } catch { return 0; } }
            string texto = ((string)valor).Trim();
            decimal retorno;
            // Current culture is tried before invariant culture, so text valid in both is read
            // with the current culture's separators; NumberStyles.Any also accepts currency
            // symbols, thousands separators and parentheses. Text neither culture parses returns
            // 0.
            if (decimal.TryParse(texto, NumberStyles.Any, CultureInfo.CurrentCulture, out retorno)) return retorno;
            if (decimal.TryParse(texto, NumberStyles.Any, CultureInfo.InvariantCulture, out retorno)) return retorno;
            return 0;
        }

        public static decimal ToDecimal(double valor, enmCalcType tipo, int digitos)
        {
            // The double-to-decimal cast throws for NaN, infinity or magnitudes outside decimal
            // range.
            return ToDecimal((decimal)valor, tipo, digitos);
        }

        public static decimal ToDecimal(decimal valor, enmCalcType tipo, int digitos)
        {
            switch (tipo)
            {
                case enmCalcType.round:
                    // AwayFromZero makes 2.345 with 2 digits give 2.35, not the banker's 2.34.
                    return Math.Round(valor, digitos, MidpointRounding.AwayFromZero);
                case enmCalcType.Truncate:
                    // Scales by 10^digits, drops the fraction and scales back: 2.349 with 2 digits
                    // becomes 234.9, then 234, then 2.34.
                    decimal fator = (decimal)Math.Pow(10, digitos);
                    return Math.Truncate(valor * fator) / fator;
                // SemTratamento, or any other value, returns the input unchanged.
                default:
                    return valor;
            }
        }

        public static bool ToBool(object valor)
        {
            if (valor == null || valor is DBNull) return false;
            if (valor is bool) return (bool)valor;
            string texto = valor.ToString().Trim().ToUpper();
            // The words S, SIM, T, TRUE and Y are matched on trimmed upper-case text. Otherwise
            // text that is not exactly "0" and converts to a nonzero decimal is true, so "2" or
            // "-1" is true while "N", "FALSE" or unparseable text is false.
            return texto == "S" || texto == "SIM" || texto == "T" || texto == "TRUE" || texto == "Y" || (texto != "0" && ToDecimal(valor) != 0);
        }

        public static DateTime ToDateTime(object valor)
        {
            if (valor == null || valor is DBNull) return DateTime.MinValue;
            if (valor is DateTime) return (DateTime)valor;
            // A time span is added to MinValue, so 14:30 becomes MinValue plus 14 hours 30
            // minutes.
            if (valor is TimeSpan) return DateTime.MinValue.Add((TimeSpan)valor);
            DateTime retorno;
            if (DateTime.TryParse(valor.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out retorno)) return retorno;
            // pt-BR day/month order is the fallback after the current culture; text neither parses
            // returns MinValue, the same as null.
            if (DateTime.TryParse(valor.ToString(), new CultureInfo("pt-BR"), DateTimeStyles.None, out retorno)) return retorno;
            return DateTime.MinValue;
        }

        public static string ToString(object valor)
        {
            if (valor == null || valor is DBNull) return "";
            return valor.ToString();
        }

        #endregion

        #region Textos

        public static string ToString(string texto, int tamanho)
        {
            texto = texto ?? "";
            // Null becomes empty; longer text is cut to the first tamanho characters.
            return texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
        }

        public static string ToString(string texto, int tamanho, char preenchimento)
        {
            return ToString(texto, tamanho, preenchimento, HorizontalAlignment.Left);
        }

        public static string ToString(string texto, int tamanho, char preenchimento, HorizontalAlignment alinhamento)
        {
            texto = ToString(texto, tamanho);
            // Right alignment pads on the left; every other alignment, Center included, pads on
            // the right, so the result is exactly tamanho characters.
            return alinhamento == HorizontalAlignment.Right ? texto.PadLeft(tamanho, preenchimento) : texto.PadRight(tamanho, preenchimento);
        }

        #endregion

        #region DataSet

        /// <summary>
        /// Reads only the first table. A missing DataSet, no tables, a row index out of range or an
        /// unknown column gives null. The converters turn that into their defaults, and they treat
        /// a DBNull cell the same way.
        /// </summary>
        private static object Campo(string campo, int linha, DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return null;
            DataTable tabela = ds.Tables[0];
            if (linha < 0 || linha >= tabela.Rows.Count || !tabela.Columns.Contains(campo)) return null;
            return tabela.Rows[linha][campo];
        }

        /// <summary>
        /// Overloads without a row index read row 0.
        /// </summary>
        public static int ToInt(string campo, DataSet ds) { return ToInt(Campo(campo, 0, ds)); }
        public static int ToInt(string campo, int linha, DataSet ds) { return ToInt(Campo(campo, linha, ds)); }
        public static decimal ToDecimal(string campo, DataSet ds) { return ToDecimal(Campo(campo, 0, ds)); }
        public static decimal ToDecimal(string campo, int linha, DataSet ds) { return ToDecimal(Campo(campo, linha, ds)); }
        public static bool ToBool(string campo, DataSet ds) { return ToBool(Campo(campo, 0, ds)); }
        public static bool ToBool(string campo, int linha, DataSet ds) { return ToBool(Campo(campo, linha, ds)); }
        public static DateTime ToDateTime(string campo, DataSet ds) { return ToDateTime(Campo(campo, 0, ds)); }
        public static DateTime ToDateTime(string campo, int linha, DataSet ds) { return ToDateTime(Campo(campo, linha, ds)); }
        public static string ToString(string campo, DataSet ds) { return ToString(Campo(campo, 0, ds)); }
        public static string ToString(string campo, int linha, DataSet ds) { return ToString(Campo(campo, linha, ds)); }

        #endregion
    }
}
