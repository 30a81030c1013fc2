/*
 * Loads general settings from PARAM_GERAL on Open: digit counts for value, quantity, percentage
 * and prices, a maximum discount and an IE validation flag. Fields keep their defaults until Open
 * runs, and each later Open reloads the table.
 */
using Draberix.Database;

namespace Draberix.Solus.Param
{
    public class ParamGeral : ParamBase
    {
        public int DigitsValor, DigitsQtde, DigitsPercentual, DigitsPrecoVenda, DigitsPrecoCusto;
        public decimal DescontoMaximoPermitido;
        public bool ValidaIE;

        public ParamGeral(DatabaseConnection adb) : base(adb) { }

        public void Open()
        {
            Ler("PARAM_GERAL");
            DigitsValor = Int("DIGITS_VALOR");
            DigitsQtde = Int("DIGITS_QTDE");
            DigitsPercentual = Int("DIGITS_PERCENTUAL");
            DigitsPrecoVenda = Int("DIGITS_PRECO_VENDA");
            DigitsPrecoCusto = Int("DIGITS_PRECO_CUSTO");
            DescontoMaximoPermitido = Dec("DESCONTO_MAXIMO_PERMITIDO");
            ValidaIE = Bool("VALIDA_IE");
        }
    }
}
