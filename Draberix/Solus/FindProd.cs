/*
 * Fills a Prod with a product's registration and tax data by merging a fresh query of the product
 * tables with an optional row supplied by the caller. For each column, the caller's row wins when
 * it has a non-null value, and the database row fills in the rest. BuscaProduto is the shortcut
 * that uses only the database and shows a warning when nothing is found.
 */
using System;
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;

namespace Draberix.Solus
{
    public class FindProd
    {
        /// <summary>
        /// The left joins keep the product even when its tax, classification or CFOP row is
        /// missing; those joined columns then come back null.
        /// </summary>
        private const string SqlCadastro =
            "SELECT P.CODBARRA, P.DESCRICAO, P.DESCRNF, P.UNIDADE, P.PRECOVEND, P.PRECOCUSTO, P.CODTRIB, P.CODCLASIPI, P.CODCFOP, P.ORIGEM, " +
            "P.PERCALIQSUBTRIB, P.PESOBRUTO, P.PESOLIQUIDO, T.SITTRIB, T.SIMPLESNACIONAL, T.ICMSDENTRO, T.ICMSFORA, " +
            "T.REDDENTRO, T.REDFORA, T.SUBTRIB, T.SUBSAIDA, C.PERCIPI, F.SERVICO " +
            "FROM CDPRODUTOS P " +
            "LEFT JOIN CDTRIBUTACAO T ON T.CODTRIB = P.CODTRIB " +
            "LEFT JOIN CDCLASSIFICACAO C ON C.CODCLASIPI = P.CODCLASIPI " +
            "LEFT JOIN CDCFOP F ON F.CODCFOP = P.CODCFOP " +
            "WHERE P.CODBARRA = @p0";

        private DatabaseConnection db;
        private dbUtils dbU;
        /// <summary>
        /// When true, a non-empty DESCRNF replaces DESCRICAO as the product description.
        /// </summary>
        private bool usaDescricaoNF;

        public FindProd(DatabaseConnection adb, dbUtils adbU) : this(adb, adbU, false) { }

        public FindProd(DatabaseConnection adb, dbUtils adbU, bool descricaoNF)
        {
            db = adb;
            dbU = adbU;
            usaDescricaoNF = descricaoNF;
        }

        public void BuscaProduto(ref Prod prod, string codBarra)
        {
            PreencheDadosProd(codBarra, null, 0, ref prod, true);
        }

        public void PreencheDadosProd(string codBarra, DataSet ds, int linha, ref Prod prod, bool exibirMensagem)
        {
            // A null prod is replaced by a new instance, which the ref parameter hands back to the
            // caller.
            if (prod == null) prod = new Prod();
            // A null code is searched as an empty string.
            DataSet cadastro = db.Consultar(SqlCadastro, "CDPRODUTOS", codBarra ?? "");
            // Both rows pass through Linha, so a row whose CODBARRA differs from codBarra is
            // ignored; when neither row is usable, prod keeps its current values.
            DataRow registro = Linha(cadastro, 0, codBarra);
            DataRow informado = Linha(ds, linha, codBarra);
            if (registro == null && informado == null)
            {
                if (exibirMensagem) Msg.Warning("Produto " + codBarra + " não encontrado no cadastro.");
                return;
            }

            // Per-column lookup: the caller's value is used unless that column is missing or
            // DBNull, then the registration value, else null. For example, a caller row with
            // PRECOVEND 12.50 and a registration price of 10 gives VlrVenda 12.50.
            Func<string, object> valor = coluna =>
            {
                if (informado != null && informado.Table.Columns.Contains(coluna) && !(informado[coluna] is DBNull)) return informado[coluna];
                if (registro != null) return registro[coluna];
                return null;
            };

            string descricaoNF = ConvertValue.ToString(valor("DESCRNF"));
            string situacao = ConvertValue.ToString(valor("SITTRIB"));
            bool simplesNacional = ConvertValue.ToBool(valor("SIMPLESNACIONAL"));

            prod.CodBarra = codBarra;
            // The NF description is used only when usaDescricaoNF is set and the merged DESCRNF is
            // not empty; otherwise DESCRICAO is used.
            prod.Descricao = usaDescricaoNF && descricaoNF != "" ? descricaoNF : ConvertValue.ToString(valor("DESCRICAO"));
            prod.Unidade = ConvertValue.ToString(valor("UNIDADE"));
            prod.VlrVenda = ConvertValue.ToDecimal(valor("PRECOVEND"));
            prod.PrecoCusto = ConvertValue.ToDecimal(valor("PRECOCUSTO"));
            prod.CodTrib = ConvertValue.ToInt(valor("CODTRIB"));
            prod.CodClasIPI = ConvertValue.ToInt(valor("CODCLASIPI"));
            prod.CodCFOP = ConvertValue.ToInt(valor("CODCFOP"));
            prod.Origem = ConvertValue.ToInt(valor("ORIGEM"));
            // One situation column feeds two fields: under Simples Nacional it goes to CSOSN and
            // SitTrib stays empty, otherwise the reverse.
            prod.SitTrib = simplesNacional ? "" : situacao;
            prod.CSOSN = simplesNacional ? situacao : "";
            prod.PercAliqSubtrib = ConvertValue.ToDecimal(valor("PERCALIQSUBTRIB"));
            prod.PesoBruto = ConvertValue.ToDecimal(valor("PESOBRUTO"));
            prod.PesoLiquido = ConvertValue.ToDecimal(valor("PESOLIQUIDO"));
            // IPI and Flags are created with every Prod, so these assignments need no null checks.
            prod.IPI.Percent = ConvertValue.ToDecimal(valor("PERCIPI"));
            prod.Flags.IcmsDentro = ConvertValue.ToBool(valor("ICMSDENTRO"));
            prod.Flags.IcmsFora = ConvertValue.ToBool(valor("ICMSFORA"));
            prod.Flags.RedDentro = ConvertValue.ToBool(valor("REDDENTRO"));
            prod.Flags.RedFora = ConvertValue.ToBool(valor("REDFORA"));
            prod.Flags.SubTrib = ConvertValue.ToBool(valor("SUBTRIB"));
            prod.Flags.SubSaida = ConvertValue.ToBool(valor("SUBSAIDA"));
            prod.Flags.Servico = ConvertValue.ToBool(valor("SERVICO"));
        }

        /// <summary>
        /// Returns the requested row of the first table, or null when the dataset, the table or the
        /// index is missing, or when the row's CODBARRA, trimmed, differs from the trimmed code. A
        /// row without a CODBARRA column is accepted as it is.
        /// </summary>
        private static DataRow Linha(DataSet ds, int linha, string codBarra)
        {
            if (ds == null || ds.Tables.Count == 0 || linha < 0 || linha >= ds.Tables[0].Rows.Count) return null;
            DataRow row = ds.Tables[0].Rows[linha];
            if (row.Table.Columns.Contains("CODBARRA") && ConvertValue.ToString(row["CODBARRA"]).Trim() != (codBarra ?? "").Trim()) return null;
            return row;
        }
    }
}
