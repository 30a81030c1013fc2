/*
 * Holds a single decimal amount, one per entry in CondicaoPagamento.ObjParcelas.
 */
namespace Draberix.Solus.Financeiro.ML
{
    public class Parcelas
    {
        public decimal VlrTotalParcela { get; set; }
    }
}
