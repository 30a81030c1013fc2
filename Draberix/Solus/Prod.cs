using System;
using Draberix.Class;

namespace Draberix.Solus
{
    [Serializable]
    public class Prod : ProdSerialized
    {
        [Serializable]
        public class ProdFlags
        {
            public bool IcmsDentro, IcmsFora, SubTrib, Servico;
        }

        [Serializable]
        public class ProdTributacao
        {
            public decimal pDif, vICMSOp, VLRICMSDIF;
        }

        public DecimalType ICMS = new DecimalType();
        public DecimalType IPI = new DecimalType();
        public DecimalType Frete = new DecimalType();
        public DecimalType Seguro = new DecimalType();
        public ProdFlags Flags = new ProdFlags();
        public ProdTributacao Tributacao = new ProdTributacao();
        public decimal PercAliqSubtrib, PercAliqSubtribNF, PercReduc, PercReducST, PercFCPST;
    }
}
