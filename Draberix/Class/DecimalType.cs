/*
 * Holds an amount and the percentage it is of a base amount, and derives either one from the
 * other. Both results pass through the rounding mode and digit count fixed at construction, which
 * default to no rounding and 2 digits.
 */
using System;

namespace Draberix.Class
{
    [Serializable]
    public class DecimalType
    {
        private enmCalcType tipo = enmCalcType.SemTratamento;
        private int digitos = 2;

        public decimal Value { get; set; }
        public decimal Percent { get; set; }

        public DecimalType() { }

        public DecimalType(enmCalcType tipoCalculo, int casasDecimais)
        {
            tipo = tipoCalculo;
            digitos = casasDecimais;
        }

        public decimal CalcValue(decimal valorBase)
        {
            Value = ConvertValue.ToDecimal(valorBase * Percent / 100, tipo, digitos);
            return Value;
        }

        public decimal CalcPercent(decimal valorBase)
        {
            // A zero base yields 0 percent instead of a division error.
            Percent = valorBase == 0 ? 0 : ConvertValue.ToDecimal(Value * 100 / valorBase, tipo, digitos);
            return Percent;
        }

        public void Assign(DecimalType origem)
        {
            Value = origem.Value;
            Percent = origem.Percent;
        }
    }
}
