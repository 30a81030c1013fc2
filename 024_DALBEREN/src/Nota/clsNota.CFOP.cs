namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// CFOP informado na nota (CDCFOP.CODCFOP).
        /// </summary>
        public class CFOP
        {
            public int Codigo;

            public CFOP(int codigo)
            {
                Codigo = codigo;
            }
        }
    }
}
