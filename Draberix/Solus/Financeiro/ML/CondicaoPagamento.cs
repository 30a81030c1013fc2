/*
 * A condition code with its Parcelas list, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace Draberix.Solus.Financeiro.ML
{
    public class CondicaoPagamento
    {
        public int CodCondPagto { get; set; }
        public List<Parcelas> ObjParcelas { get; set; } = new List<Parcelas>();
    }
}
