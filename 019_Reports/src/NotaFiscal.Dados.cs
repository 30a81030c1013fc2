/*
 * Supplies the data for a printed invoice report. A handler writes the SQL text of the Nota source
 * from the invoice code typed into the CodNota control, and a nested source class exposes each
 * result row as typed properties. Before the code is embedded in the string literal, each single
 * quote in the typed text is doubled (12'3 becomes 12''3), and a null Text is treated as empty.
 * The query joins the invoice header to its item lines and to CDCFOP, and leaves out invoices
 * whose STATUS is 'CA'. Item lines that share every grouping column collapse into one row, with
 * their quantity, total and ICMS value summed.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    
    
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Handler that rebuilds the Nota query from the invoice code typed into CodNota, so it has
        /// to run before the data source is opened for each print.
        /// </summary>
        public void GetNota_SqlCommand(object sender, System.EventArgs e)
        {
            // Each returned row is one invoice line joined to its header, so every header,
            // customer, delivery, tax and carrier column repeats on every row. Header bands should
            // read them from any row, while detail bands iterate the rows.
            Nota.SqlCommand = @"SELECT
	CODNOTA, CODFORM, N.IDNFFAT, N.TIPOES, N.DTEMISSAO, DTSAIDA, HRSAIDA, 
	N.CODCLI, NOMECLI, CLI_CNPJ, CLI_CPF, CLI_IE, CLI_RG,
	ENDENTRG, COMPLENTRG, BAIRROENTRG, CIDADEENTRG, UFENTRG, CEPENTRG,
	TELENTRG,
	N.ALIQISS, TOTVLRFRETE, TOTVLRSEGURO, TOTVLROUTRASDESP, TOTBASEICMS, 
	TOTVLRICMS, TOTBASEICMSSUBST, TOTVLRICMSSUBST, TOTBASEIPI, TOTVLRIPI,
	TOTBASEISS, TOTVLRISS, TOTVLRACRES, TOTVLRDESC, TOTVLRSERVICOS, 
	TOTVLRMERCADORIAS, TOTVLRNOTA,
	CODTRANS, RAZAOTRANS, CONTAFRETE, PLACATRANS, UFTRANS, CNPJTRANS,
	ENDTRANS, CIDADETRANS, IETRANS, QTDEFRETE, ESPECIEFRETE, MARCAFRETE,
	NRFRETE, PESOBRUTOFRETE, PESOLIQFRETE, NRPAGINAS,NRCASAENTRG,
	OBSNOTA,
	ITEM.IDNFFAT, ITEM.CODPROD, ITEM.CODBARRA, ITEM.CODCFOP,
	ITEM.DESCRICAO, ITEM.UNIDADE, ITEM.PRECOVEND,  
	ITEM.ALIQICMS, SUM(ITEM.VLRICMS) AS VLRICMS, 
	ITEM.ALIQIPI, ITEM.SITTRIB, ITEM.NRPAGINA,
	SUM(ITEM.QTDE) AS QTDETOTAL, 	
	SUM(ITEM.VLRTOTAL) AS TOTALITEM,
	ITEM.CODCFOP, C.NATUREZA

 FROM 
    NFFAT N
	INNER JOIN NFFATITEM ITEM ON N.IDNFFAT = ITEM.IDNFFAT
	LEFT JOIN CDCFOP C ON ITEM.CODCFOP = C.CODCFOP

WHERE
   N.CODNOTA = '" + (CodNota.Text ?? string.Empty).Replace("'", "''") + @"' AND
   N.STATUS <> 'CA'

GROUP BY
	CODNOTA, CODFORM, N.IDNFFAT, N.TIPOES, N.DTEMISSAO, DTSAIDA, HRSAIDA, 
	N.CODCLI, NOMECLI, CLI_CNPJ, CLI_CPF, CLI_IE, CLI_RG,
	ENDENTRG, COMPLENTRG, BAIRROENTRG, CIDADEENTRG, UFENTRG, CEPENTRG,
	TELENTRG,
	N.ALIQISS, TOTVLRFRETE, TOTVLRSEGURO, TOTVLROUTRASDESP, TOTBASEICMS, 
	TOTVLRICMS, TOTBASEICMSSUBST, TOTVLRICMSSUBST, TOTBASEIPI, TOTVLRIPI,
	TOTBASEISS, TOTVLRISS, TOTVLRACRES, TOTVLRDESC, TOTVLRSERVICOS, 
	TOTVLRMERCADORIAS, TOTVLRNOTA,
	CODTRANS, RAZAOTRANS, CONTAFRETE, PLACATRANS, UFTRANS, CNPJTRANS,
	ENDTRANS, CIDADETRANS, IETRANS, QTDEFRETE, ESPECIEFRETE, MARCAFRETE,
	NRFRETE, PESOBRUTOFRETE, PESOLIQFRETE, NRPAGINAS,NRCASAENTRG,
	OBSNOTA,
 	ITEM.CODBARRA, ITEM.DESCRICAO, ITEM.NRPAGINA,
    ITEM.IDNFFAT, ITEM.CODPROD, 
    ITEM.CODCFOP, ITEM.UNIDADE, ITEM.PRECOVEND,
    ITEM.ALIQICMS, ITEM.VLRICMS, 
    ITEM.ALIQIPI, ITEM.SITTRIB,
	ITEM.CODCFOP, C.NATUREZA";
        }
        
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Typed view of the Nota query result. Each property reads the column of the same name
        /// from the current row and converts it with StiReport.ChangeType to the declared type.
        /// </summary>
        public class NotaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Binds this source to the connection named DBBeldelinConnection under the name and
            /// alias Nota. The command text given here is replaced by GetNota_SqlCommand before
            /// execution.
            /// </summary>
            public NotaDataSource() : 
                    base("DBBeldelinConnection", "Nota", "Nota", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// The WHERE clause matches on one CODNOTA, so every row of a single print returns the
            /// same value here.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    // CODNOTA is typed int here even though the query compares it against a quoted
                    // literal.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// CODFORM is selected as a plain grouped column and not aggregated, so it repeats
            /// unchanged on every item row of the result.
            /// </summary>
            public virtual int CODFORM
            {
                get
                {
                    // The getter converts the value on every read and stores nothing, so it always
                    // reflects the row the source is positioned on when the expression runs.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The value comes from N.IDNFFAT, the first of the two IDNFFAT columns. If two
            /// non-cancelled invoices share one CODNOTA, both match the filter, and this value
            /// tells their rows apart because N.IDNFFAT is in the grouping key.
            /// </summary>
            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Converted to string, so report expressions that test TIPOES must compare it with
            /// text literals and not with numbers.
            /// </summary>
            public virtual string TIPOES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The N. prefix in the query only picks the header table's column. The result column
            /// is still named DTEMISSAO, which is the name this indexer looks up.
            /// </summary>
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    // Dates and the exit time come back as DateTime and TimeSpan, so the report
                    // formats them itself.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// DTSAIDA has no table prefix in the query, so it must exist in only one of the joined
            /// tables, or the database rejects the command as ambiguous.
            /// </summary>
            public virtual System.DateTime DTSAIDA
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The exit time is kept apart from DTSAIDA. A field that shows both must combine the
            /// two in its own expression, for example by adding HRSAIDA to DTSAIDA.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            
            /// <summary>
            /// No customer table is joined. CODCLI and the customer columns after it therefore hold
            /// whatever the joined invoice tables store for this invoice.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string NOMECLI
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOMECLI"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Because the value is read as string, text stored in the column keeps its leading
            /// zeros and any punctuation, with no numeric conversion.
            /// </summary>
            public virtual string CLI_CNPJ
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CNPJ"], typeof(string), true)));
                }
            }
            
            public virtual string CLI_CPF
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CPF"], typeof(string), true)));
                }
            }
            
            public virtual string CLI_IE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_IE"], typeof(string), true)));
                }
            }
            
            public virtual string CLI_RG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_RG"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The properties follow the SELECT order. That is why NRCASAENTRG sits apart from the
            /// other ENTRG columns, after NRPAGINAS near the end of the class.
            /// </summary>
            public virtual string ENDENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string COMPLENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string BAIRROENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string CIDADEENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string UFENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UFENTRG"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// CEPENTRG is read as text, so a band shows it exactly as stored unless the report
            /// reformats it.
            /// </summary>
            public virtual string CEPENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true)));
                }
            }
            
            public virtual string TELENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TELENTRG"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Selected as N.ALIQISS, so the header's value is read even if another joined table
            /// has a column of the same name.
            /// </summary>
            public virtual decimal ALIQISS
            {
                get
                {
                    // Money, rates, weights and quantities are read as decimal, so sums and
                    // products in report expressions keep exact cents.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The values from TOTVLRFRETE to TOTVLRNOTA are grouped columns, not aggregates. Every
            /// item row therefore repeats the same header figure.
            /// </summary>
            public virtual decimal TOTVLRFRETE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRSEGURO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true)));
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
            /// TOTBASEICMS and TOTVLRICMS come from the query as stored values. They are not
            /// rebuilt from the per-row VLRICMS sums below, so the two may be compared but are
            /// never derived from each other here.
            /// </summary>
            public virtual decimal TOTBASEICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTBASEICMSSUBST
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRICMSSUBST
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTBASEIPI
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRIPI
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTBASEISS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRISS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRACRES
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRDESC
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRSERVICOS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRMERCADORIAS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Because this total repeats on each row, summing it in a band counts it once per row.
            /// With three item rows and TOTVLRNOTA 100.00, a Sum over the band gives 300.00, while
            /// reading it from any one row gives 100.00.
            /// </summary>
            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The carrier columns from CODTRANS to PESOLIQFRETE are grouped and not aggregated,
            /// so, like the totals, they repeat on every row of the invoice.
            /// </summary>
            public virtual int CODTRANS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODTRANS"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOTRANS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOTRANS"], typeof(string), true)));
                }
            }
            
            public virtual string CONTAFRETE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONTAFRETE"], typeof(string), true)));
                }
            }
            
            public virtual string PLACATRANS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PLACATRANS"], typeof(string), true)));
                }
            }
            
            public virtual string UFTRANS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UFTRANS"], typeof(string), true)));
                }
            }
            
            public virtual string CNPJTRANS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJTRANS"], typeof(string), true)));
                }
            }
            
            public virtual string ENDTRANS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDTRANS"], typeof(string), true)));
                }
            }
            
            public virtual string CIDADETRANS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADETRANS"], typeof(string), true)));
                }
            }
            
            public virtual string IETRANS
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IETRANS"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// QTDEFRETE is read as decimal and not int, so a fractional stored quantity converts
            /// without being cut off.
            /// </summary>
            public virtual decimal QTDEFRETE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true)));
                }
            }
            
            public virtual string ESPECIEFRETE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESPECIEFRETE"], typeof(string), true)));
                }
            }
            
            public virtual string MARCAFRETE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MARCAFRETE"], typeof(string), true)));
                }
            }
            
            public virtual string NRFRETE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRFRETE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Gross and net weight are separate columns. The query does not compute either one
            /// from the other, so the report shows the stored pair as is.
            /// </summary>
            public virtual decimal PESOBRUTOFRETE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PESOLIQFRETE
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// NRPAGINAS repeats on every row as one value per invoice, whereas NRPAGINA further
            /// down varies from item row to item row.
            /// </summary>
            public virtual int NRPAGINAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }
            
            public virtual string NRCASAENTRG
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Any header column added to the report must go into both the SELECT list and the
            /// GROUP BY list, as OBSNOTA does, and also needs a matching property here. Otherwise
            /// the grouped query is rejected or the column cannot be read through this class.
            /// </summary>
            public virtual string OBSNOTA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSNOTA"], typeof(string), true)));
                }
            }
            
            public virtual int IDNFFAT1
            {
                get
                {
                    // IDNFFAT1 is the second IDNFFAT column in the SELECT, which is the item's
                    // invoice id. Because of the inner join on IDNFFAT it always equals IDNFFAT.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT1"], typeof(int), true)));
                }
            }
            
            public virtual int CODPROD
            {
                get
                {
                    // Item columns such as CODPROD through NRPAGINA are part of the GROUP BY key,
                    // so each value here is the same for every source line merged into the current
                    // row. VLRICMS is summed over the merged lines.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// CODBARRA is part of the grouping key. Two lines with the same CODPROD but different
            /// CODBARRA values therefore stay as separate rows.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// ITEM.CODCFOP is listed twice in the GROUP BY. The repeated key does not change which
            /// lines merge; it only produces the extra CODCFOP1 column in the SELECT.
            /// </summary>
            public virtual string CODCFOP
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Detail bands print one line per grouped row, not one per stored item line, so
            /// DESCRICAO appears once for all the lines merged into the row.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The unit price is a grouping key, so lines of one product sold at two prices stay
            /// separate. For example, two units at 5.00 and one unit at 4.50 give two rows, with
            /// QTDETOTAL 2 and 1.
            /// </summary>
            public virtual decimal PRECOVEND
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The query never computes an ICMS value from this rate. VLRICMS is summed from the
            /// stored item values, so a report that multiplies ALIQICMS by TOTALITEM builds its own
            /// figure.
            /// </summary>
            public virtual decimal ALIQICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// ITEM.VLRICMS is also in the GROUP BY, so only lines with equal ICMS values merge.
            /// The sum is then that value times the number of merged lines: two lines of 1.50 give
            /// 3.00.
            /// </summary>
            public virtual decimal VLRICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// No per-row IPI value is selected. For IPI, the item rows carry only this rate, and
            /// the amounts are available only through TOTBASEIPI and TOTVLRIPI.
            /// </summary>
            public virtual decimal ALIQIPI
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQIPI"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// SITTRIB is in the grouping key as well, so one product stored with two different
            /// SITTRIB values shows as two rows.
            /// </summary>
            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }
            
            public virtual int NRPAGINA
            {
                get
                {
                    // NRPAGINA is part of the grouping key, so the same product on two pages
                    // appears once per page.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINA"], typeof(int), true)));
                }
            }
            
            public virtual decimal QTDETOTAL
            {
                get
                {
                    // QTDETOTAL is SUM(ITEM.QTDE) over the merged lines and not the quantity of a
                    // single stored line.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDETOTAL"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALITEM
            {
                get
                {
                    // TOTALITEM is SUM(ITEM.VLRTOTAL) over the merged lines. It is not recomputed
                    // from PRECOVEND times QTDETOTAL, so it keeps whatever the stored line totals
                    // were.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// NATUREZA is the only column read from CDCFOP, which is joined through ITEM.CODCFOP.
            /// </summary>
            public virtual string NATUREZA
            {
                get
                {
                    // NATUREZA comes from the LEFT JOIN and has no value when the item's CFOP is
                    // not found in CDCFOP.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(string), true)));
                }
            }
            
            public virtual string CODCFOP1
            {
                get
                {
                    // CODCFOP1 is the second ITEM.CODCFOP column in the SELECT and carries the
                    // same value as CODCFOP.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP1"], typeof(string), true)));
                }
            }
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
