/*
 * One static list shared by the whole process; every caller reads and changes the same instance.
 */
using System.Collections.Generic;

namespace Draberix.Solus.Financeiro.ML
{
    public static class Lancamento
    {
        public static List<FormaPagto> FormaPagamento = new List<FormaPagto>();
    }
}
