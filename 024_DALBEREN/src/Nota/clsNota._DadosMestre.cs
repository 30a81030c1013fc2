using System;
using System.Data;
using Draberix.Class;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Cabeçalho de um documento de origem. dsInfo guarda o retorno de sp_busca_pedido ou
        /// sp_busca_cupom: a tabela 0 é o cabeçalho e a tabela 1 os itens, na ordem dos itens.
        /// </summary>
        public class _DadosMestre
        {
            public int Codigo;
            public int PDV;
            public ImportTabela Tabela = ImportTabela.Local;
            public DateTime Emissao;
            public StatusReg Status = StatusReg.Aberto;
            public DecimalType Acrescimo = new DecimalType();
            public DecimalType Desconto = new DecimalType();
            public decimal VlrTotalBruto;
            public decimal VlrTotalLiquido;
            public DataSet dsInfo = new DataSet();

            public void Assign(_DadosMestre origem)
            {
                Codigo = origem.Codigo;
                PDV = origem.PDV;
                Tabela = origem.Tabela;
                Emissao = origem.Emissao;
                Status = origem.Status;
                Acrescimo = new DecimalType();
                Acrescimo.Assign(origem.Acrescimo);
                Desconto = new DecimalType();
                Desconto.Assign(origem.Desconto);
                VlrTotalBruto = origem.VlrTotalBruto;
                VlrTotalLiquido = origem.VlrTotalLiquido;
                dsInfo = origem.dsInfo == null ? new DataSet() : origem.dsInfo.Copy();
            }
        }
    }
}
