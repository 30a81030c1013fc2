// Stand-in for the Stimulsoft report engine: one row of a source, as a relation reaches it.
using System.Data;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataRow
    {
        private readonly StiDictionary dicionario;
        private readonly DataRow linha;

        internal StiDataRow(StiDictionary dicionario, DataRow linha)
        {
            this.dicionario = dicionario;
            this.linha = linha;
        }

        public StiDataRow(StiDataRow dataRow) : this(dataRow.dicionario, dataRow.linha)
        {
        }

        /// <summary>
        /// A row that is not there (no rows, no parent) reads null in every column.
        /// </summary>
        public object this[string column]
        {
            get { return linha == null || linha.IsNull(column) ? null : linha[column]; }
        }

        public StiDataRow GetParentData(string relation)
        {
            return new StiDataRow(dicionario, dicionario.Relations.Find(r => r.Name == relation).Pai(linha));
        }
    }
}
