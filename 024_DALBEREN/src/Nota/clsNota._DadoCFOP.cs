/*
 * Carries a CFOP code and its flags. Assign copies every field, and all of them are bools or
 * strings, so after the copy the two objects share nothing mutable.
 */
namespace DALBEREN.Nota
{
    public static partial class clsNota
    {
        /// <summary>
        /// CFOP do item e as marcas de CDCFOP que a nota usa.
        /// </summary>
        public class _DadoCFOP
        {
            public string Codigo = "";
            public bool Apurar;
            public bool BaixaEstoque;
            public bool Devolucao;
            public bool Servico;
            public bool SubTrib;
            public bool VincFin;
            /// <summary>
            /// Starts as empty text rather than null, like Codigo.
            /// </summary>
            public string tipoOperacaoPisCofins = "";
            public bool geraCreditoIcms;

            public void Assign(_DadoCFOP origem)
            {
                Codigo = origem.Codigo;
                Apurar = origem.Apurar;
                BaixaEstoque = origem.BaixaEstoque;
                Devolucao = origem.Devolucao;
                Servico = origem.Servico;
                SubTrib = origem.SubTrib;
                VincFin = origem.VincFin;
                tipoOperacaoPisCofins = origem.tipoOperacaoPisCofins;
                geraCreditoIcms = origem.geraCreditoIcms;
            }
        }
    }
}
