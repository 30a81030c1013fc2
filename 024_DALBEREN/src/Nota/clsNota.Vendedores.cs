namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Vendedor informado na nota (CDVENDEDORES.CODVENDEDOR).
        /// </summary>
        public class Vendedores
        {
            public int Codigo;

            public Vendedores(int codigo)
            {
                Codigo = codigo;
            }
        }
    }
}
