/*
 * Serializable product line model that extends ProdSerialized with description, tax codes,
 * weights, tax percentages and nested groups for flags, tax details and return taxes. Every string
 * starts empty and every nested object is created with the instance, so FindProd and other code
 * can assign members directly. Several integer codes start at -1 instead of 0.
 */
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
            public bool IcmsDentro, IcmsFora, RedDentro, RedFora, SubTrib, SubSaida, Servico;
        }

        [Serializable]
        public class ProdTributacao
        {
            public decimal pDif, vICMSOp, VLRICMSDIF, VLRICMSDESON;
            public decimal ALIQUOTA_CREDITO_ICMS_SN, VLR_CREDITO_ICMS_SN, PERC_BC_OPERACAO_PROPRIA;
            public decimal VLR_BC_ICMSST_RETIDO_UF_REMETENTE, VLR_ICMSST_RETIDO_UF_REMETENTE;
            public decimal VLR_BC_ICMSST_UF_DESTINO, VLR_ICMSST_UF_DESTINO;
            public string UF_DEVIDO_ICMS_RETIDO_ST;
            /// <summary>
            /// These three start at -1 so that a stored 0 remains a distinct, real code.
            /// </summary>
            public int MOTIVO_DESONERACAO_ICMS = -1;
            public int CSTPARTILHA = -1;
            public int CSTREPASSE = -1;
        }

        [Serializable]
        public class ProdImpostoDevolucao
        {
            public DecimalType IpiDevolucao = new DecimalType();
            public decimal PercentualProdutoDevolucao;
        }

        public string Descricao = "";
        public string Unidade = "";
        public string Obs = "";
        /// <summary>
        /// FindProd fills SitTrib or CSOSN according to the Simples Nacional flag, leaving the
        /// other one empty.
        /// </summary>
        public string SitTrib = "";
        public string CSOSN = "";
        public int Origem;
        public int CodTrib;
        public int CodCFOP;
        public int CodClasIPI;
        /// <summary>
        /// Both modalities also start at -1 rather than 0.
        /// </summary>
        public int ModalidadeBC = -1;
        public int ModalidadeBCST = -1;
        public decimal PrecoCusto;
        public decimal PesoBruto, PesoLiquido;
        public decimal PercAliqSubtrib, PercAliqSubtribNF, PercReduc, PercReducST;
        public decimal PercFCP, PercFCPST, ValorFCP, ValorFCPST;
        public DecimalType ICMS = new DecimalType();
        public DecimalType IPI = new DecimalType();
        public DecimalType Frete = new DecimalType();
        public DecimalType Seguro = new DecimalType();
        public ProdFlags Flags = new ProdFlags();
        public ProdTributacao Tributacao = new ProdTributacao();
        public ProdImpostoDevolucao ImpostoDevolucao = new ProdImpostoDevolucao();
    }
}
