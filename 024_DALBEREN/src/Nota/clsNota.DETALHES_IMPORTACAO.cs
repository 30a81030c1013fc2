using System.Collections.Generic;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Declaração de importação do item (NFFATITEMIMPORTACAO e NFFATITEMADICAO). Sem
        /// declaração, NUMDOCIMPORTACAO fica nulo; as datas são texto dd/MM/yyyy.
        /// </summary>
        public class DETALHES_IMPORTACAO
        {
            public string NUMDOCIMPORTACAO;
            public string DATAREGDOCIMPORTACAO = "";
            public string LOCALDESEMBARACO = "";
            public string UFDESEMBARACO = "";
            public string DATADESEMBARACO = "";
            public string CODEXPORTADOR = "";
            public int TPVIATRANSP;
            public int TPINTERMEDIO;
            public string CNPJ = "";
            public string UFTERCEIRO = "";
            public decimal VAFRMM;
            public string NFCI = "";
            public IMPOSTO IMPOSTO = new IMPOSTO();
            public List<ADICAO> ADICOES = new List<ADICAO>();
        }
    }
}
