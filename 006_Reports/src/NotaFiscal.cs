/*
 * Gives typed, read-only access to the columns of a SQL data source nested in the NotaFiscal
 * report. Each property looks up a column through the source's indexer and converts that value
 * with StiReport.ChangeType before casting it to the declared type.
 */
namespace Reports
{
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
        public partial class FinanceiroDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The string literal passed to the indexer selects the column, not the property name,
            /// so both must change together.
            /// </summary>
            public virtual string NRTITULO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRTITULO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Value-type properties cast the converted object directly to DateTime, decimal or
            /// int.
            /// </summary>
            public virtual System.DateTime DTVENC
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTVENC"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual decimal VLRTITULO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRTITULO"], typeof(decimal), true)));
                }
            }
            
            public virtual int IDREF
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDREF"], typeof(int), true)));
                }
            }
        }
    }
}
