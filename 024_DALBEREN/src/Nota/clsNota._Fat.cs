using System.Collections.Generic;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Os itens da nota e os dados que as telas trocam entre si.
        /// </summary>
        public class _Fat
        {
            #region Dados

            public List<_ItemNota> Itens = new List<_ItemNota>();
            public int CodCli;
            public bool ClienteProdRural;
            public int CodModelo;
            public int CodTipoNf;
            /// <summary>
            /// 0 entrada, 1 saída (índice do combo de tipo da nota).
            /// </summary>
            public int CodTipoNotaEntradaSaida = 1;
            public int NrMaxItensPagina = 1;
            public int QtdePedidos;
            public bool eLocal;
            public bool eCupom;
            public bool nfImportada;
            public decimal TotNota;

            #endregion

            /// <summary>
            /// Recalcula cada item, numera as páginas pelo máximo de itens por página do formulário
            /// e soma o total da nota: o valor líquido dos itens com frete, seguro, ICMS ST, FCP ST,
            /// IPI e IPI devolvido.
            /// </summary>
            public void CalcItens()
            {
                decimal totProdutos = 0, totAcrescimo = 0, totDesconto = 0, totFrete = 0, totSeguro = 0;
                decimal totSubst = 0, totFCPST = 0, totIPI = 0, totIPIDevolucao = 0;
                int itensPagina = NrMaxItensPagina > 0 ? NrMaxItensPagina : 1;

                for (int i = 0; i < Itens.Count; i++)
                {
                    _ItemNota item = Itens[i];
                    item.Dado.Pagina = i / itensPagina + 1;
                    item.CalcItem();

                    totProdutos += item.Calc.VlrTotalBruto;
                    totAcrescimo += item.Prdt.Acrescimo.Value;
                    totDesconto += item.Prdt.Desconto.Value;
                    totFrete += item.Prdt.Frete.Value;
                    totSeguro += item.Prdt.Seguro.Value;
                    totSubst += item.Calc.SubTrib.Value;
                    totFCPST += item.Calc.VlrFCPST.Value;
                    totIPI += item.Prdt.IPI.Value;
                    totIPIDevolucao += item.Prdt.ImpostoDevolucao.IpiDevolucao.Value;
                }

                TotNota = totProdutos + totAcrescimo - totDesconto + totFrete + totSeguro + totSubst + totFCPST + totIPI + totIPIDevolucao;
            }
        }
    }
}
