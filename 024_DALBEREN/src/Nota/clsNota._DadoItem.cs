/*
 * Groups an item's non-product data. Assign copies the scalars and passes Origem and CFOP to their
 * own Assign, so this object keeps its own nested instances.
 */
namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Dados do item que não são do produto: documento de origem, CFOP, vendedor, página.
        /// </summary>
        public class _DadoItem
        {
            public _DadosMestre Origem = new _DadosMestre();
            public _DadoCFOP CFOP = new _DadoCFOP();
            public string Vendedor = "";
            /// <summary>
            /// Starts at 1, not 0; Ind_Mov also starts as "0" rather than null.
            /// </summary>
            public int Pagina = 1;
            public string Ind_Mov = "0";
            public bool setaTribDiferimento;
            public int idItemPedido;
            public bool receitaPreenchida;
            public bool seriePreenchida;

            public void Assign(_DadoItem origem)
            {
                Origem.Assign(origem.Origem);
                CFOP.Assign(origem.CFOP);
                Vendedor = origem.Vendedor;
                Pagina = origem.Pagina;
                Ind_Mov = origem.Ind_Mov;
                setaTribDiferimento = origem.setaTribDiferimento;
                idItemPedido = origem.idItemPedido;
                receitaPreenchida = origem.receitaPreenchida;
                seriePreenchida = origem.seriePreenchida;
            }
        }
    }
}
