// Stand-in for the Stimulsoft report engine: a source whose rows come from an SQL query. The query runs on
// the program's own connection (Draberix.Solus.Sls.db), which rewrites the T-SQL for PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data;
using Draberix.Solus;

namespace Stimulsoft.Report.Dictionary
{
    public class StiSqlSource
    {
        private StiDictionary dicionario;
        private DataTable tabela = new DataTable();

        /// <summary>
        /// The stub drops nameInSource, alias, reconnectOnEachRow and commandTimeout, which the
        /// library's StiSqlSource keeps as properties, so the timeout given never reaches the
        /// query.
        /// </summary>
        public StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
        {
            Name = name;
            SqlCommand = sqlCommand;
            ConnectOnStart = connectOnStart;
        }

        public string Name { get; }
        public string SqlCommand { get; set; }
        public bool ConnectOnStart { get; }
        public List<StiDataColumn> Columns { get; } = new List<StiDataColumn>();

        public event EventHandler Connecting;

        public object this[string column]
        {
            get { return Atual[column]; }
        }

        public StiDataRow GetParentData(string relation)
        {
            return Atual.GetParentData(relation);
        }

        internal int Posicao { get; set; }

        internal DataRowCollection Linhas
        {
            get { return tabela.Rows; }
        }

        private StiDataRow Atual
        {
            get { return new StiDataRow(dicionario, Posicao < tabela.Rows.Count ? tabela.Rows[Posicao] : null); }
        }

        internal void Conectar(StiDictionary dicionario)
        {
            this.dicionario = dicionario;
            if (Connecting != null) Connecting(this, EventArgs.Empty);
            DataSet dados = Sls.db.AsDataset(SqlCommand);
            tabela = dados.Tables.Count > 0 ? dados.Tables[0] : new DataTable();
            Posicao = 0;
        }
    }
}
