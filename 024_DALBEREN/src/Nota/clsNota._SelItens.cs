namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Um item escolhido de um documento.
        /// </summary>
        public class _SelItens
        {
            public _DadosDetalhe Dados = new _DadosDetalhe();
        }
    }
}
