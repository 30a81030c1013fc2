/*
 * Builds the SQL text and typed row readers for three Stimulsoft SQL data sources of the partial
 * Report class, all bound to the connection named DBBeldelinConnection. Each *_SqlCommand handler
 * writes a query into the SqlCommand of the data source field with the same name, and the matching
 * nested class reads columns of the returned rows by upper-case name, converting each value with
 * StiReport.ChangeType. Only the Cliente query depends on report state: it reads six parameter
 * controls (CodFormDe/CodFormAte, CFOPDe/CFOPAte, DataEmissaoDe/DataEmissaoAte), which must hold
 * their values before the handler runs. ListFormularios and LstCFOP use fixed queries.
 */
namespace Reports
{
	#region Class Report

	/// <summary>
	/// Отчет Stimulsoft.Report
	/// </summary>
	public partial class Report : Stimulsoft.Report.StiReport
	{
		

        #region Events

        #region Event GetCliente

        #region Handler GetCliente_SqlCommand

        /// <summary>
        /// Builds the Cliente query from three inclusive ranges: form code, item CFOP code and
        /// emission date. It also drops invoices whose status is 'CA'. Rows are grouped by every
        /// selected invoice and client column plus item.codcfop, so each invoice yields one row per
        /// distinct CFOP, with totalitem summing vlrtotal over that CFOP's items. Example: an
        /// invoice with items 100 and 50 under CFOP 5102 and 30 under 6102 gives two rows, with
        /// totalitem 150 and 30.
        /// </summary>
        public void GetCliente_SqlCommand(object sender, System.EventArgs e)
        {
            // The text bounds go through EscapeSqlLiteral before being placed between quotes. The
            // dates are formatted first, and the "/" in the format string is the current culture's
            // date separator, so the date text sent to the database depends on the thread culture.
            Cliente.SqlCommand = 
                @"select
   fat.codform, form.modelo, fat.codnota, fat.codcli, fat.serie, fat.subserie, fat.dtemissao, 
   fat.dtsaida, fat.totvlrnota, cli.razaosocial, cli.fantasia, cli.cnpj, cli.ie,
   fat.totvlricms, fat.totvlricmssubst, fat.totvlripi, fat.totvlriss, fat.totvlrdesc,
   fat.totvlracres, fat.totvlrmercadorias, fat.totbaseicms, fat.totbaseicmssubst,
   fat.totbaseipi, fat.totbaseiss, fat.totvlrseguro, fat.totvlrfrete,
   fat.totvlroutrasdesp, item.codcfop, sum(item.vlrtotal) as totalitem
 from nffat fat

inner join nffatitem item on
           item.idnffat = fat.idnffat

inner join cdformularios form on
           form.codform = fat.codform

inner join cdclientes cli on
           fat.codcli = cli.codcli

inner join cdtiponf tp on
           tp.codtipo = fat.tiponf

where
   fat.codform >= '" + EscapeSqlLiteral(this.ToString(CodFormDe.Text)) + @"' and
   fat.codform <= '" + EscapeSqlLiteral(this.ToString(CodFormAte.Text)) + @"' and 
   item.codcfop >= '" + EscapeSqlLiteral(this.ToString(CFOPDe.Text)) + @"' and
   item.codcfop <= '" + EscapeSqlLiteral(this.ToString(CFOPAte.Text)) + @"' and 
   fat.dtemissao >= '" + this.ToString(DataEmissaoDe.Value.ToString("dd/MM/yyyy")) + @"' and
   fat.dtemissao <= '" + this.ToString(DataEmissaoAte.Value.ToString("dd/MM/yyyy")) + @"' and
   fat.status <> 'CA'

  
group by
   fat.codform, item.codcfop, fat.codnota, cli.razaosocial, fat.codcli, cli.fantasia, form.modelo, cli.cnpj, cli.ie, fat.dtsaida, 
   fat.dtemissao, fat.serie, fat.subserie, fat.totvlrnota,
   fat.totvlricms, fat.totvlricmssubst, fat.totvlripi, fat.totvlriss, 
   fat.totvlrdesc, fat.totvlracres, fat.totvlrmercadorias, fat.totbaseicms, 
   fat.totbaseicmssubst, fat.totbaseipi, fat.totbaseiss, fat.totvlrseguro, 
   fat.totvlrfrete, fat.totvlroutrasdesp";
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literal it is
        /// concatenated into: D'Ávila becomes D''Ávila. Null is returned unchanged, and C#
        /// concatenation treats null as empty, so that bound becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Only single quotes are altered; every other character is passed through as is.
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion

        #region Class ClienteDataSource
        /// <summary>
        /// Typed view of the rows returned by the Cliente query. Every property name matches a
        /// selected column or alias in upper case, so renaming a column in GetCliente_SqlCommand
        /// requires renaming the matching indexer key here.
        /// </summary>
        public class ClienteDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The command text passed to the base is empty, and GetCliente_SqlCommand fills it
            /// with the query.
            /// </summary>
            public ClienteDataSource() : 
                    base("DBBeldelinConnection", "Cliente", "Cliente", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Each getter looks up the column in the current row and converts it on every read; no
            /// value is cached.
            /// </summary>
            public virtual int CODFORM
	        {
		        get
		        {
			        return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
		        }
	        }
            
            public virtual string MODELO
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MODELO"], typeof(string), true)));
		        }
	        }
            
            public virtual int CODNOTA
	        {
		        get
		        {
			        return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
		        }
	        }
            
            public virtual int CODCLI
	        {
		        get
		        {
			        return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
		        }
	        }
            
            public virtual string SERIE
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SERIE"], typeof(string), true)));
		        }
	        }
            
            public virtual string SUBSERIE
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBSERIE"], typeof(string), true)));
		        }
	        }
            
            /// <summary>
            /// This column is the one the date range in the Cliente query filters on.
            /// </summary>
            public virtual System.DateTime DTEMISSAO
	        {
		        get
		        {
			        return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
		        }
	        }
            
            public virtual System.DateTime DTSAIDA
	        {
		        get
		        {
			        return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
		        }
	        }
            
            /// <summary>
            /// This is an invoice-level total, so it repeats unchanged on every CFOP row of the
            /// same invoice. Summing it over the rows counts an invoice once per CFOP it contains.
            /// </summary>
            public virtual decimal TOTVLRNOTA
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
		        }
	        }
            
            public virtual string RAZAOSOCIAL
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
		        }
	        }
            
            public virtual string FANTASIA
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
		        }
	        }
            
            public virtual string CNPJ
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
		        }
	        }
            
            public virtual string IE
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IE"], typeof(string), true)));
		        }
	        }
            
            /// <summary>
            /// Like the other TOTVLR* and TOTBASE* columns, this comes from the invoice header and
            /// repeats on each of the invoice's CFOP rows, unlike TOTALITEM.
            /// </summary>
            public virtual decimal TOTVLRICMS
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRICMSSUBST
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRIPI
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRISS
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRDESC
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRACRES
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRMERCADORIAS
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTBASEICMS
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTBASEICMSSUBST
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTBASEIPI
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTBASEISS
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRSEGURO
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLRFRETE
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true)));
		        }
	        }
            
            public virtual decimal TOTVLROUTRASDESP
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true)));
		        }
	        }
            
            /// <summary>
            /// This is the item-level grouping key. Together with the invoice columns, it
            /// determines how many rows one invoice produces.
            /// </summary>
            public virtual string CODCFOP
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
		        }
	        }
            
            /// <summary>
            /// This is the only aggregated column: the sum of item.vlrtotal for this invoice and
            /// CFOP, computed by the database in the GROUP BY.
            /// </summary>
            public virtual decimal TOTALITEM
	        {
		        get
		        {
			        return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
		        }
	        }
        }
        #endregion

        #endregion

        #region Event GetListFormularios

        #region Handler GetListFormularios_SqlCommand

        /// <summary>
        /// Fixed query returning every form's code and model, ordered by model. It reads no
        /// controls, so its text is the same on every run.
        /// </summary>
        public void GetListFormularios_SqlCommand(object sender, System.EventArgs e)
        {
            ListFormularios.SqlCommand = 
                @"select codform, modelo
   from cdformularios

order by modelo";
        }

        #endregion

        #region Class ListFormulariosDataSource
        /// <summary>
        /// Typed view of the ListFormularios rows, exposing the two selected columns by their
        /// upper-case names.
        /// </summary>
        public class ListFormulariosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The command text is empty here, and GetListFormularios_SqlCommand supplies it.
            /// </summary>
            public ListFormulariosDataSource() : 
                    base("DBBeldelinConnection", "ListFormularios", "ListFormularios", "", true, false, 30)
            {
            }
            
            public virtual int CODFORM
	        {
		        get
		        {
			        return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
		        }
	        }
            
            public virtual string MODELO
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MODELO"], typeof(string), true)));
		        }
	        }
        }
        #endregion

        #endregion

        #region Event GetLstCFOP

        #region Handler GetLstCFOP_SqlCommand

        /// <summary>
        /// Fixed query returning every CFOP code with its natureza, ordered by natureza. Like
        /// ListFormularios, it takes no parameters.
        /// </summary>
        public void GetLstCFOP_SqlCommand(object sender, System.EventArgs e)
        {
            LstCFOP.SqlCommand = 
                @"select codcfop, natureza
   from cdcfop

order by
   natureza";
        }

        #endregion

        #region Class LstCFOPDataSource
        /// <summary>
        /// Typed view of the LstCFOP rows. CODCFOP is read as a string, the same type the Cliente
        /// source uses for its CODCFOP column.
        /// </summary>
        public class LstCFOPDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The command text is empty here, and GetLstCFOP_SqlCommand supplies it.
            /// </summary>
            public LstCFOPDataSource() : 
                    base("DBBeldelinConnection", "LstCFOP", "LstCFOP", "", true, false, 30)
            {
            }
            
            public virtual string CODCFOP
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
		        }
	        }
            
            public virtual string NATUREZA
	        {
		        get
		        {
			        return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(string), true)));
		        }
	        }
        }
        #endregion

        #endregion

        #endregion
    }
	#endregion
}
