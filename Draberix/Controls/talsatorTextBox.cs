/*
 * A text box whose behaviour follows AutoTypeValue. Decimal, Money3 and Int modes accept digits
 * and reformat the text on leave. Date modes accept digits and date separators and show the short
 * or general date pattern. Other modes accept any key. Values go in and out through AsInt,
 * AsDecimal and AsDateTime, which parse Text with ConvertValue and write it back through Escrever
 * or FormatarData. Focus changes swap the background colour, and OnTextChanged paints negative
 * numbers red while keeping the earlier ForeColor so it can be restored.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Draberix.Class;

namespace Draberix.Controls
{
    public class talsatorTextBox : TextBox
    {
        private int? casasDecimais;
        private Color? corNormal;

        public bool AutoFormat { get; set; } = true;
        public bool AutoSelectNextControl { get; set; } = true;
        public bool DestacaValorNegativo { get; set; } = true;
        public Color SelectedColor { get; set; } = SystemColors.Info;
        public Color UnSelectedColor { get; set; } = SystemColors.Window;

        public enmAutoTypeValue AutoTypeValue { get; set; }

        public int AmountOfDecimals
        {
            // When no count has been set, Money3 uses 3 decimals and every other mode uses 2; once
            // a count is set, it applies to all modes.
            get { return casasDecimais ?? (AutoTypeValue == enmAutoTypeValue.Money3 ? 3 : 2); }
            set
            {
                casasDecimais = value;
                // The existing text is reformatted at once, but only in the decimal modes.
                if (EhDecimal) Text = Formatado();
            }
        }

        #region Valores

        public int AsInt
        {
            get { return ConvertValue.ToInt(Text); }
            set { Escrever(value); }
        }

        public decimal AsDecimal
        {
            get { return ConvertValue.ToDecimal(Text); }
            set { Escrever(value); }
        }

        public DateTime AsDateTime
        {
            get { return ConvertValue.ToDateTime(Text); }
            set
            {
                if (EhData) Text = FormatarData(value);
            }
        }

        private bool EhDecimal
        {
            get { return AutoTypeValue == enmAutoTypeValue.Decimal || AutoTypeValue == enmAutoTypeValue.Money3; }
        }

        private bool EhNumero
        {
            get { return EhDecimal || AutoTypeValue == enmAutoTypeValue.Int; }
        }

        private bool EhData
        {
            get { return AutoTypeValue == enmAutoTypeValue.Date || AutoTypeValue == enmAutoTypeValue.DateTime; }
        }

        private void Escrever(decimal valor)
        {
            // Decimal modes write grouped text with AmountOfDecimals places, and Int mode drops
            // the fraction, so 9.7 becomes 9. Date modes leave Text untouched, and other modes
            // clear the box when the value is zero.
            if (EhDecimal) Text = valor.ToString("N" + AmountOfDecimals);
            else if (AutoTypeValue == enmAutoTypeValue.Int) Text = decimal.Truncate(valor).ToString();
            else if (!EhData) Text = valor == 0 ? "" : valor.ToString(CultureInfo.CurrentCulture);
        }

        private string FormatarData(DateTime data)
        {
            // DateTime.MinValue means no date and clears the box; Date mode writes the short date
            // pattern, and DateTime mode writes the general pattern with a short time.
            if (data == DateTime.MinValue) return "";
            return AutoTypeValue == enmAutoTypeValue.Date ? data.ToShortDateString() : data.ToString("g");
        }

        private string Formatado()
        {
            // Blank text is returned unchanged, and date text is rewritten only when AsDateTime
            // gives something other than MinValue.
            if (Text.Trim() == "") return Text;
            if (EhDecimal) return AsDecimal.ToString("N" + AmountOfDecimals);
            if (AutoTypeValue == enmAutoTypeValue.Int) return AsInt.ToString();
            if (EhData && AsDateTime != DateTime.MinValue) return FormatarData(AsDateTime);
            return Text;
        }

        #endregion

        #region Eventos

        protected override void OnEnter(EventArgs e)
        {
            BackColor = SelectedColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = UnSelectedColor;
            // The text is reformatted before the base Leave event is raised, so Leave handlers
            // already see the formatted text.
            if (AutoFormat) Text = Formatado();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Multiline boxes never pass their keys to Navegacao.ProximoControle.
            if (AutoSelectNextControl && !Multiline) Navegacao.ProximoControle(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Control characters such as backspace always pass. Numeric and date modes limit
            // everything else to digits, plus a minus sign in the decimal modes only and slash,
            // colon or space in the date modes.
            bool aceito = char.IsControl(c) || char.IsDigit(c) || !(EhNumero || EhData)
                || EhDecimal && c == '-'
                || EhData && "/: ".IndexOf(c) >= 0;
            // In the decimal modes, a typed comma or period is replaced with the current culture's
            // decimal separator and refused when Text already contains one, so 12,5 and 12.5 end
            // up the same.
            if (EhDecimal && (c == ',' || c == '.'))
            {
                string separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                aceito = !Text.Contains(separador);
                e.KeyChar = separador[0];
            }
            // Setting Handled to true stops the base box from inserting a refused character.
            e.Handled = !aceito;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // corNormal also works as a flag: when it is non-null, the box is showing red and
            // corNormal holds the colour to restore, so repeated negative edits never overwrite
            // the saved colour with red.
            bool negativo = DestacaValorNegativo && EhNumero && AsDecimal < 0;
            if (negativo && corNormal == null)
            {
                corNormal = ForeColor;
                ForeColor = Color.Red;
            }
            else if (!negativo && corNormal != null)
            {
                ForeColor = corNormal.Value;
                corNormal = null;
            }
            base.OnTextChanged(e);
        }

        #endregion
    }
}
