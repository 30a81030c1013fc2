/*
 * Moves an NFFAT invoice between databases through an XML file. Export copies the invoice, its
 * items, the LANC_FIN entries linked to it and their cheques and cost splits into a DataSet named
 * NotaFiscal, and writes it with its schema. VisualizarNota or ImportarNota must run first: they
 * load such a file into dados and build typed objects. GravaNota then inserts every loaded row
 * under new keys and remaps foreign keys to the new keys. If any insert fails, GravaNota deletes
 * the rows it has already inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Log_Events;

namespace Draberix.Solus.Data
{
    public class clsImpExpNf
    {
        /// <summary>
        /// This DataSet name is written on export and checked on import to recognise the file.
        /// </summary>
        private const string NomeArquivo = "NotaFiscal";
        /// <summary>
        /// Financial entries belong to the invoice when IDREF is its key and IDLANCTELAS is F.
        /// GravaNota writes the same pair, so an imported invoice can be exported again. The
        /// leading space is needed because the text is appended right after WHERE.
        /// </summary>
        private const string FiltroLancamentos = " L.IDREF = @p0 AND L.IDLANCTELAS = 'F'";

        private readonly DatabaseConnection db;
        private readonly LogEvents log = new LogEvents();
        /// <summary>
        /// Column names of each target table, filled on first use by Colunas.
        /// </summary>
        private readonly Dictionary<string, HashSet<string>> colunasTabela = new Dictionary<string, HashSet<string>>();
        private DataSet dados;

        public clsNFFAT Nf { get; private set; }
        public clsLancamentos Lanc { get; private set; }

        public clsImpExpNf(DatabaseConnection adb)
        {
            db = adb;
        }

        #region Exportação

        public bool ExportarNota(int idNFFat, string arquivo)
        {
            DataSet ds = new DataSet(NomeArquivo);
            // The chain stops at the first query that returns no table. Exactly one NFFAT row is
            // required, while items, entries, cheques and splits may be empty.
            bool leu = Copiar(ds, "NFFAT", "SELECT * FROM NFFAT WHERE IDNFFAT = @p0", idNFFat)
                && ds.Tables["NFFAT"].Rows.Count == 1
                && Copiar(ds, "NFFATITEM", "SELECT * FROM NFFATITEM WHERE IDNFFAT = @p0 ORDER BY IDNFFATITEM", idNFFat)
                && Copiar(ds, "LANC_FIN", "SELECT L.* FROM LANC_FIN L WHERE" + FiltroLancamentos + " ORDER BY L.IDLANCFIN", idNFFat)
                && Copiar(ds, "LANC_CHEQUES", "SELECT C.* FROM LANC_CHEQUES C INNER JOIN LANC_FIN L ON L.IDLANCFIN = C.IDLANCFIN WHERE" + FiltroLancamentos +
                    " ORDER BY C.IDLANCCHEQUE", idNFFat)
                && Copiar(ds, "LANC_FIN_RATEIOS", "SELECT R.*, P.DESCRICAO AS DESCRPLANO, CC.DESCRICAO AS DESCRCENTRO FROM LANC_FIN_RATEIOS R " +
                    "INNER JOIN LANC_FIN L ON L.IDLANCFIN = R.IDLANCFIN LEFT JOIN PLANO_CONTAS P ON P.IDPLANOCONTAS = R.IDPLANOCONTAS " +
                    "LEFT JOIN CDCENTROCUSTO CC ON CC.IDCENTROCUSTO = R.IDCUSTO WHERE" + FiltroLancamentos + " ORDER BY R.IDLANCFINRATEIO", idNFFat);
            if (!leu)
            {
                log.Save("Exportação: nota " + idNFFat + " não encontrada ou erro na leitura.");
                return false;
            }
            try
            {
                // The schema is written so that ReadSchema on import restores the column types.
                ds.WriteXml(arquivo, XmlWriteMode.WriteSchema);
                return true;
            }
            catch (Exception ex)
            {
                log.Save("Erro ao gravar o arquivo " + arquivo, ex);
                return false;
            }
        }

        private bool Copiar(DataSet destino, string tabela, string sql, int idNFFat)
        {
            DataSet origem = db.Consultar(sql, tabela, idNFFat);
            if (origem.Tables.Count == 0) return false;
            DataTable t = origem.Tables[0];
            foreach (DataColumn coluna in t.Columns)
            {
                // Dates are written without a time zone offset, so the importing machine reads
                // back the same clock time.
                if (coluna.DataType == typeof(DateTime)) coluna.DateTimeMode = DataSetDateTime.Unspecified;
            }
            // A DataTable can belong to only one DataSet, so it is removed from the query result
            // before being added to the export.
            origem.Tables.Remove(t);
            destino.Tables.Add(t);
            return true;
        }

        #endregion

        #region Importação

        public void VisualizarNota(string arquivo)
        {
            Carregar(arquivo);
        }

        /// <summary>
        /// Both import entry points only load the file. Writing to the database happens only in
        /// GravaNota.
        /// </summary>
        public void ImportarNota(string arquivo)
        {
            Carregar(arquivo);
        }

        private void Carregar(string arquivo)
        {
            // Clearing first means a failed load leaves nothing behind for GravaNota to write.
            dados = null;
            Nf = null;
            Lanc = null;
            DataSet ds = new DataSet();
            try
            {
                ds.ReadXml(arquivo, XmlReadMode.ReadSchema);
            }
            catch (Exception ex)
            {
                log.Save("Erro ao ler o arquivo " + arquivo, ex);
                Msg.Error("O arquivo " + arquivo + " não pôde ser lido:\n" + ex.Message);
                return;
            }
            if (ds.DataSetName != NomeArquivo || !ds.Tables.Contains("NFFAT") || ds.Tables["NFFAT"].Rows.Count != 1)
            {
                Msg.Error("O arquivo " + arquivo + " não contém uma nota fiscal exportada.");
                return;
            }
            dados = ds;
            Nf = new clsNFFAT(ds.Tables["NFFAT"].Rows[0]);
            Nf.NfItens.AddRange(Linhas("NFFATITEM").Select(l => new clsNFFATITEM(l)));
            Lanc = new clsLancamentos();
            Lanc.Lanc.AddRange(Linhas("LANC_FIN").Select(l => new clslancamento(l)));
            Lanc.Cheques.AddRange(Linhas("LANC_CHEQUES").Select(l => new clsLANC_CHEQUES(l)));
            Lanc.Rateios.AddRange(Linhas("LANC_FIN_RATEIOS").Select(l => new clsLANC_FIN_RATEIOS(l)));
        }

        /// <summary>
        /// A table missing from the file gives an empty sequence, so such tables are simply
        /// skipped.
        /// </summary>
        private IEnumerable<DataRow> Linhas(string tabela)
        {
            return dados.Tables.Contains(tabela) ? dados.Tables[tabela].Rows.Cast<DataRow>() : Enumerable.Empty<DataRow>();
        }

        #endregion

        #region Gravação

        public bool GravaNota()
        {
            if (dados == null) return false;
            List<int> lancamentos = new List<int>();
            // The invoice is inserted with NFIMPORTADA forced to S and gets a new key. A key of 0
            // is treated as failure and stops every later insert.
            int idNFFat = Inserir("NFFAT", "IDNFFAT", dados.Tables["NFFAT"].Rows[0], new Dictionary<string, object> { { "NFIMPORTADA", "S" } });
            bool gravou = idNFFat != 0;
            foreach (DataRow item in Linhas("NFFATITEM"))
            {
                if (!gravou) break;
                gravou = Inserir("NFFATITEM", "IDNFFATITEM", item, new Dictionary<string, object> { { "IDNFFAT", idNFFat } }) != 0;
            }
            Dictionary<int, int> novosLancamentos = new Dictionary<int, int>();
            foreach (DataRow lancamento in Linhas("LANC_FIN"))
            {
                if (!gravou) break;
                int id = Inserir("LANC_FIN", "IDLANCFIN", lancamento, new Dictionary<string, object> { { "IDREF", idNFFat }, { "IDLANCTELAS", "F" } });
                // This maps the entry key stored in the file to the new key, for use by cheques
                // and splits. A failed id of 0 is also listed, and Desfazer skips it.
                novosLancamentos[ConvertValue.ToInt(lancamento["IDLANCFIN"])] = id;
                lancamentos.Add(id);
                gravou = id != 0;
            }
            // Dependents are written only if the invoice, all items and all entries were inserted.
            gravou = gravou && GravarDependentes("LANC_CHEQUES", "IDLANCCHEQUE", novosLancamentos)
                && GravarDependentes("LANC_FIN_RATEIOS", "IDLANCFINRATEIO", novosLancamentos);
            if (!gravou)
            {
                Desfazer(idNFFat, lancamentos);
                Msg.Error("Não foi possível gravar a nota importada. Verifique o log de erros.");
            }
            return gravou;
        }

        private bool GravarDependentes(string tabela, string chave, Dictionary<int, int> novosLancamentos)
        {
            foreach (DataRow linha in Linhas(tabela))
            {
                int idLancFin;
                // Rows whose entry was not inserted are skipped. Example: if file entry 57 was
                // inserted as 912, a cheque with IDLANCFIN 57 is inserted with 912.
                if (!novosLancamentos.TryGetValue(ConvertValue.ToInt(linha["IDLANCFIN"]), out idLancFin)) continue;
                if (Inserir(tabela, chave, linha, new Dictionary<string, object> { { "IDLANCFIN", idLancFin } }) == 0) return false;
            }
            return true;
        }

        /// <summary>
        /// Children are deleted before their parents, and only the keys created by this GravaNota
        /// call are used.
        /// </summary>
        private void Desfazer(int idNFFat, List<int> lancamentos)
        {
            foreach (int id in lancamentos.Where(l => l != 0))
            {
                db.Valor("DELETE FROM LANC_CHEQUES WHERE IDLANCFIN = @p0", id);
                db.Valor("DELETE FROM LANC_FIN_RATEIOS WHERE IDLANCFIN = @p0", id);
                db.Valor("DELETE FROM LANC_FIN WHERE IDLANCFIN = @p0", id);
            }
            if (idNFFat == 0) return;
            db.Valor("DELETE FROM NFFATITEM WHERE IDNFFAT = @p0", idNFFat);
            db.Valor("DELETE FROM NFFAT WHERE IDNFFAT = @p0", idNFFat);
        }

        private int Inserir(string tabela, string chave, DataRow linha, Dictionary<string, object> valores)
        {
            HashSet<string> existentes = Colunas(tabela);
            List<string> colunas = new List<string>();
            List<object> parametros = new List<object>();
            // The table's own key is left out so the database assigns a new one. Overridden
            // columns are added afterwards, and columns the target table lacks, such as the joined
            // DESCRPLANO and DESCRCENTRO, are dropped.
            foreach (DataColumn coluna in linha.Table.Columns)
            {
                string nome = coluna.ColumnName.ToUpper();
                if (nome == chave || valores.ContainsKey(nome) || !existentes.Contains(nome)) continue;
                colunas.Add(nome);
                parametros.Add(Parametro(linha[coluna]));
            }
            foreach (KeyValuePair<string, object> valor in valores)
            {
                colunas.Add(valor.Key);
                parametros.Add(Parametro(valor.Value));
            }
            // Placeholders are numbered in column order. Example: an item with IDNFFATITEM,
            // IDNFFAT and QTDE becomes INSERT INTO NFFATITEM (QTDE, IDNFFAT) VALUES (@p0, @p1)
            // RETURNING IDNFFATITEM.
            string sql = "INSERT INTO " + tabela + " (" + string.Join(", ", colunas) + ") VALUES (" +
                string.Join(", ", colunas.Select((c, i) => "@p" + i)) + ") RETURNING " + chave;
            return db.Valor(sql, parametros.ToArray()).ToInt();
        }

        private HashSet<string> Colunas(string tabela)
        {
            HashSet<string> colunas;
            if (colunasTabela.TryGetValue(tabela, out colunas)) return colunas;
            // WHERE 1 = 0 returns no rows, only the column layout. When no table comes back the
            // set is empty, so every file column is dropped.
            DataSet ds = db.Consultar("SELECT * FROM " + tabela + " WHERE 1 = 0", tabela);
            colunas = new HashSet<string>(ds.Tables.Count == 0 ? Enumerable.Empty<string>()
                : ds.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToUpper()));
            colunasTabela[tabela] = colunas;
            return colunas;
        }

        private static object Parametro(object valor)
        {
            if (valor == null || valor is DBNull) return null;
            // Dates and times are sent as invariant text. For a TimeSpan only hours, minutes and
            // seconds are written, so a day component and fractions of a second are not.
            if (valor is DateTime) return ((DateTime)valor).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (valor is TimeSpan) return ((TimeSpan)valor).ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture);
            return valor;
        }

        #endregion
    }
}
