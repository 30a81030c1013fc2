// Stand-in for the Stimulsoft report engine: a report's data sources, relations and connections.
using System.Collections.Generic;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public List<StiSqlDatabase> Databases { get; } = new List<StiSqlDatabase>();
        public List<StiDataRelation> Relations { get; } = new List<StiDataRelation>();

        internal List<StiSqlSource> DataSources { get; } = new List<StiSqlSource>();

        /// <summary>
        /// Runs every source's query, each built by its Connecting handlers just before.
        /// </summary>
        public void Connect()
        {
            foreach (StiSqlSource fonte in DataSources) fonte.Conectar(this);
        }

        /// <summary>
        /// The sources a dialog's lists read are filled before the dialog shows.
        /// </summary>
        internal void ConectarAoIniciar()
        {
            foreach (StiSqlSource fonte in DataSources)
            {
                if (fonte.ConnectOnStart) fonte.Conectar(this);
            }
        }

        internal StiSqlSource Fonte(string nome)
        {
            return DataSources.Find(f => f.Name == nome);
        }
    }
}
