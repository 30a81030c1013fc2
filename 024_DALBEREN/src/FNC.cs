using Draberix.Solus;
using Draberix.Solus.MovEstoque;

namespace DALBEREN
{
    /// <summary>
    /// Funções de faturamento usadas por mais de uma tela.
    /// </summary>
    public static class FNC
    {
        #region Desconto

        /// <summary>
        /// Percentual máximo de desconto da nota, de PARAM_GERAL. O banco guarda um só limite, que
        /// vale para qualquer cliente e para desconto na nota ou no item.
        /// </summary>
        public static decimal getDescontoMaximo(bool clienteProdutorRural, bool descontoItem)
        {
            Global.db.Param.Geral.Open();
            return Global.db.Param.Geral.DescontoMaximoPermitido;
        }

        #endregion

        #region Pedidos

        /// <summary>
        /// Verdadeiro quando nenhum item de nota com o status informado aponta para o pedido, isto
        /// é, quando o pedido pode voltar a ficar em aberto.
        /// </summary>
        public static bool verificaImportacaoParcial(int codPedido, string status)
        {
            int itens = Global.db.Dados.SQL("SELECT COUNT(IDNFFATITEM) FROM NFFATITEM WHERE IDTELA = 'P' AND IDREF = " + codPedido.ToString() +
                                            " AND STATUS = " + Global.db.dbU.QuotedStr(status)).ToInt();
            return itens == 0;
        }

        #endregion

        #region Estoque

        public static void alterar_Estoque(string codBarra, decimal qtde, string motivo, TipoMovimentacao tipoMov)
        {
            AlterarEstoque estoque = new AlterarEstoque(Global.db.Dados, Global.db.dbU, Global.db.Param.Vendas.IdCdTipoEstoque, 0, motivo, true);
            if (!estoque.Movimentar(codBarra, qtde, tipoMov, motivo))
            {
                Global.log.Save("Não foi possível movimentar o estoque do produto " + codBarra + ". " + motivo);
            }
        }

        public static void alterar_Estoque(string codBarra, decimal qtde, string motivo, Nota.MovEstoque.TipoMovimentacao tipoMov)
        {
            alterar_Estoque(codBarra, qtde, motivo, (TipoMovimentacao)tipoMov);
        }

        #endregion
    }
}
