namespace DALBEREN.Nota
{
    /// <summary>
    /// Uma linha da simulação de impressão da nota; a página da última dá o número de páginas.
    /// </summary>
    public class simulaReport
    {
        public int Pagina;
    }
}
