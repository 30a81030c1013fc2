using System.Collections.Generic;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Um documento (pedido ou venda do PDV) escolhido para a nota, com os itens escolhidos.
        /// </summary>
        public class _SelMestre
        {
            public _DadosMestre Dados = new _DadosMestre();
            public List<_SelItens> Itens = new List<_SelItens>();
        }
    }
}
