// Stand-in for the Stimulsoft report engine: a parent-child link between two sources by key columns.
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataRelation
    {
        private readonly string[] colunasPai;
        private readonly string[] colunasFilho;

        /// <summary>
        /// The stub drops nameInSource, alias and childSource, so unlike the library's relation
        /// this one has no ChildSource or Alias property.
        /// </summary>
        public StiDataRelation(string name, string nameInSource, string alias, StiSqlSource parentSource, StiSqlSource childSource, string[] parentColumns, string[] childColumns)
        {
            Name = name;
            ParentSource = parentSource;
            colunasPai = parentColumns;
            colunasFilho = childColumns;
        }

        public string Name { get; }
        public StiSqlSource ParentSource { get; }

        internal DataRow Pai(DataRow filho)
        {
            if (filho == null) return null;
            return ParentSource.Linhas.Cast<DataRow>().FirstOrDefault(pai => Liga(pai, filho));
        }

        /// <summary>
        /// A child of the parent source's current row.
        /// </summary>
        internal bool DoPaiAtual(DataRow filho)
        {
            return ParentSource.Posicao < ParentSource.Linhas.Count && Liga(ParentSource.Linhas[ParentSource.Posicao], filho);
        }

        private bool Liga(DataRow pai, DataRow filho)
        {
            return colunasPai.Select((c, i) => Texto(pai[c]) == Texto(filho[colunasFilho[i]])).All(igual => igual);
        }

        private static string Texto(object valor)
        {
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }
    }
}
