using System;

namespace DALBEREN.Nota
{
    /// <summary>
    /// Uma adição da declaração de importação do item (NFFATITEMADICAO).
    /// </summary>
    [Serializable]
    public class ADICAO
    {
        public int NUMADICAO;
        public int NUMSEQADICAO;
        public string CODFABRICESTRANG = "";
        public decimal VLRDESCITEMDI;
    }
}
