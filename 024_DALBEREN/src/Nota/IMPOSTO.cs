using System;

namespace DALBEREN.Nota
{
    /// <summary>
    /// Imposto de importação da declaração de importação do item (NFFATITEMIMPORTACAO).
    /// </summary>
    [Serializable]
    public class IMPOSTO
    {
        public decimal VLRBASECALCULO;
        public decimal VLRDESPADUANEIRAS;
        public decimal VLRIMPOPFINANCEIRAS;
        public decimal VLRIMPOSTOIMPORTACAO;
    }
}
