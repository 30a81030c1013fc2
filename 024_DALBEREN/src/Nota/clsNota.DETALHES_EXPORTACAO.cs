namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Uma exportação indireta do item (NFFATITEMEXPORTACAO).
        /// </summary>
        public class DETALHES_EXPORTACAO
        {
            public string NDRAW = "";
            public string NRE = "";
            public string CHAVENFE = "";
            public decimal QTDEEXPORT;
        }
    }
}
