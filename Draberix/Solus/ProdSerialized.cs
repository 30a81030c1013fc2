/*
 * Serializable base of Prod holding the sale line fields; its strings start empty, and both
 * DecimalType members are created with each instance.
 */
using System;
using Draberix.Class;

namespace Draberix.Solus
{
    [Serializable]
    public class ProdSerialized
    {
        public string CodBarra = "";
        public int CodVendedor;
        public decimal Qtde;
        public decimal VlrVenda;
        public decimal VlrTotal;
        public string NrSerie = "";
        public string Receita = "";
        public DecimalType Acrescimo = new DecimalType();
        public DecimalType Desconto = new DecimalType();
    }
}
