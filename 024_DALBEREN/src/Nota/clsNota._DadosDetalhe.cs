/*
 * Holds one source-document item as plain public fields. Assign copies every field from another
 * instance so the copy can be edited on its own. Acrescimo and Desconto are rebuilt as new
 * DecimalType objects before their values are copied, so the two items never share them.
 */
using Draberix.Class;

namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// Um item de um documento de origem. Os totais e o desconto e acréscimo são os da linha.
        /// </summary>
        public class _DadosDetalhe
        {
            public int Id;
            public int idRef;
            public string CodBarra = "";
            public string Descricao = "";
            public string Unidade = "";
            public decimal Qtde;
            public decimal VlrUnitBruto;
            public decimal VlrUnitLiq;
            public decimal VlrTotalBruto;
            public decimal VlrTotalLiq;
            public DecimalType Acrescimo = new DecimalType();
            public DecimalType Desconto = new DecimalType();
            public bool SetaTribDiferimento;
            public int ModBCICMSST = -1;
            public int CodVendedor;
            public string Vendedor = "";
            public bool PertenceEmbalagem;
            public string nrserie = "";
            public string receita = "";
            /// <summary>
            /// The filled flags are kept apart from the nrserie and receita text. Assign copies
            /// both the text and the flag, so a copy keeps the same filled state even when its text
            /// is empty.
            /// </summary>
            public bool seriePreenchida;
            public bool receitaPreenchida;

            /// <summary>
            /// Copies value by value. The strings end up as shared references, which does no harm
            /// because .NET strings are immutable.
            /// </summary>
            public void Assign(_DadosDetalhe origem)
            {
                Id = origem.Id;
                idRef = origem.idRef;
                CodBarra = origem.CodBarra;
                Descricao = origem.Descricao;
                Unidade = origem.Unidade;
                Qtde = origem.Qtde;
                VlrUnitBruto = origem.VlrUnitBruto;
                VlrUnitLiq = origem.VlrUnitLiq;
                VlrTotalBruto = origem.VlrTotalBruto;
                VlrTotalLiq = origem.VlrTotalLiq;
                // The object is replaced before copying, so any other holder of the previous
                // Acrescimo reference is not changed by this copy. The same applies to Desconto
                // below.
                Acrescimo = new DecimalType();
                Acrescimo.Assign(origem.Acrescimo);
                Desconto = new DecimalType();
                Desconto.Assign(origem.Desconto);
                SetaTribDiferimento = origem.SetaTribDiferimento;
                ModBCICMSST = origem.ModBCICMSST;
                CodVendedor = origem.CodVendedor;
                Vendedor = origem.Vendedor;
                PertenceEmbalagem = origem.PertenceEmbalagem;
                nrserie = origem.nrserie;
                receita = origem.receita;
                seriePreenchida = origem.seriePreenchida;
                receitaPreenchida = origem.receitaPreenchida;
            }
        }
    }
}
