/*
 * Provides typed, column-by-column access to invoice data for a Stimulsoft report, and sets the
 * SQL that feeds it. Three SQL data sources (Fatura, FaturaItem and CFOP) share the connection
 * name DBBeldelinConnection and are built with an empty command. Their command text is filled in
 * later by the three Get…_SqlCommand handlers at the end of the class. Each typed property reads
 * one named column from the current row and converts it with StiReport.ChangeType to a fixed .NET
 * type. FaturaItemDataSource can also return its parent invoice row and parent CFOP row through
 * two named relations, wrapped in ParentFaturaRelation and ParentCFOPRelation. Column names in the
 * SQL select lists and the string keys in the property getters must stay in step, because the only
 * link between them is the name.
 */
using System;
using System.Collections.Generic;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
    /// <summary>
    /// Compilable class NotaFiscal
    /// </summary>
    public partial class NotaFiscal : StiReport
    {
        /// <summary>
        /// Represents the strongly typed data relation.
        /// </summary>    
        public class ParentFaturaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the parent row that FaturaItemDataSource.Fatura gets from the
            /// "FaturaFaturaItens" relation. The row is handed to the StiDataRow base, and every
            /// property below reads that row through the base indexer. A new wrapper is built on
            /// each access to Fatura, so the wrapper holds no state of its own beyond the base row.
            /// </summary>
            public ParentFaturaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            /// <summary>
            /// All properties in this class follow one pattern: read a column by its string name
            /// through the indexer, pass the raw value to StiReport.ChangeType with the target type
            /// and true, then cast the result. The string key has to match a column name in the
            /// parent data, which comes from the select list in GetFatura_SqlCommand. A renamed SQL
            /// column with an unchanged key here means this getter no longer finds its column.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }

            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }

            public virtual System.String TIPOES
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["TIPOES"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// Read as DateTime. The hour of departure is kept separately in HRSAIDA as a TimeSpan,
            /// so a full departure moment needs DTSAIDA and HRSAIDA combined.
            /// </summary>
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }

            public virtual System.DateTime DTSAIDA
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// Converted to TimeSpan rather than DateTime, so the value is a time of day that is
            /// separate from the DTSAIDA date.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    return ((System.TimeSpan)(StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }

            public virtual int CODCLI
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }

            public virtual System.String NOMECLI
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["NOMECLI"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// CLI_CNPJ and CLI_CPF are separate string columns, and each is read on its own;
            /// nothing here chooses between them.
            /// </summary>
            public virtual System.String CLI_CNPJ
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_CNPJ"], typeof(System.String), true)));
                }
            }

            public virtual System.String CLI_CPF
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_CPF"], typeof(System.String), true)));
                }
            }

            public virtual System.String CLI_IE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_IE"], typeof(System.String), true)));
                }
            }

            public virtual System.String CLI_RG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_RG"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// The delivery address columns ENDENTRG, COMPLENTRG, BAIRROENTRG and CEPENTRG are
            /// selected in GetFatura_SqlCommand without the FAT alias. Only the joined table
            /// cdtiponf could also supply such names, and a name present in both tables would make
            /// the select ambiguous.
            /// </summary>
            public virtual System.String ENDENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["ENDENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String COMPLENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["COMPLENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String BAIRROENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["BAIRROENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String CIDADEENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CIDADEENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String UFENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["UFENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String CEPENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CEPENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String TELENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["TELENTRG"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// ALIQISS and all the TOT… amounts below are converted to decimal, so money and rate
            /// values keep exact decimal digits and are not rounded to binary floating point.
            /// </summary>
            public virtual decimal ALIQISS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// The freight, insurance and other-expense totals are read one column at a time. These
            /// getters neither add them up nor check them against TOTVLRNOTA.
            /// </summary>
            public virtual decimal TOTVLRFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRSEGURO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLROUTRASDESP
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTBASEICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTBASEICMSSUBST
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRICMSSUBST
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTBASEIPI
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRIPI
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTBASEISS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRISS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRSERVICOS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRMERCADORIAS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// TOTVLRNOTA is read straight from the nffat row; nothing in this class derives it
            /// from the other totals.
            /// </summary>
            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// The carrier fields begin here. CODTRANS is an int and the rest are strings, except
            /// for the freight quantity and weights further down, which are decimal.
            /// </summary>
            public virtual int CODTRANS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODTRANS"], typeof(int), true)));
                }
            }

            public virtual System.String RAZAOTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["RAZAOTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String CONTAFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CONTAFRETE"], typeof(System.String), true)));
                }
            }

            public virtual System.String PLACATRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["PLACATRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String UFTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["UFTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String CNPJTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CNPJTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String ENDTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["ENDTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String CIDADETRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CIDADETRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String IETRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["IETRANS"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// Converted to decimal, so a fractional quantity such as 2.5 keeps its fraction.
            /// </summary>
            public virtual decimal QTDEFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true)));
                }
            }

            public virtual System.String ESPECIEFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["ESPECIEFRETE"], typeof(System.String), true)));
                }
            }

            public virtual System.String MARCAFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["MARCAFRETE"], typeof(System.String), true)));
                }
            }

            public virtual System.String NRFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["NRFRETE"], typeof(System.String), true)));
                }
            }

            public virtual decimal PESOBRUTOFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true)));
                }
            }

            public virtual decimal PESOLIQFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// NRPAGINAS is an int read per invoice. The item rows carry their own NRPAGINA column.
            /// </summary>
            public virtual int NRPAGINAS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }

            public virtual System.String OBSNOTA
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["OBSNOTA"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// In this row DESCRICAO comes from TP.DESCRICAO of the joined cdtiponf table, not from
            /// nffat. FaturaItemDataSource also has a DESCRICAO, but there it is the item's own
            /// description.
            /// </summary>
            public virtual System.String DESCRICAO
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["DESCRICAO"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// NRCASAENTRG is selected without a table alias and is read as an int, unlike the
            /// other delivery address parts, which are strings.
            /// </summary>
            public virtual int NRCASAENTRG
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Represents the strongly typed data relation.
        /// </summary>    
        public class ParentCFOPRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the parent row returned by the "FaturaItem_CFOP" relation for
            /// FaturaItemDataSource.CFOP. Its two columns match the two columns selected by
            /// GetCFOP_SqlCommand.
            /// </summary>
            public ParentCFOPRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }

            /// <summary>
            /// Read as a string. The item source and CFOPDataSource both expose a CODCFOP column as
            /// string as well.
            /// </summary>
            public virtual System.String CODCFOP
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CODCFOP"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// Read from the CFOP parent row through the same indexer and ChangeType pattern as
            /// CODCFOP.
            /// </summary>
            public virtual System.String NATUREZA
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["NATUREZA"], typeof(System.String), true)));
                }
            }
        }

        /// <summary>
        /// Represents the strongly typed data source.
        /// </summary>    
        public class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The base constructor receives the connection name, the name "Fatura" twice, an empty
            /// SQL command, two false flags and 30. The empty command is replaced when
            /// GetFatura_SqlCommand assigns Fatura.SqlCommand.
            /// </summary>
            public FaturaDataSource() : 
                    base("DBBeldelinConnection", "Fatura", "Fatura", "", false, false, 30)
            {
            }

            /// <summary>
            /// The properties of FaturaDataSource have the same names, types and column keys as
            /// those of ParentFaturaRelation. Here they read the source's current row rather than a
            /// parent row, so a column added to the select in GetFatura_SqlCommand needs a getter
            /// in both classes to be reachable both ways.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }

            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }

            public virtual System.String TIPOES
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["TIPOES"], typeof(System.String), true)));
                }
            }

            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }

            public virtual System.DateTime DTSAIDA
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// Same TimeSpan conversion as in ParentFaturaRelation. The column comes from
            /// FAT.HRSAIDA in the invoice select.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    return ((System.TimeSpan)(StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }

            public virtual int CODCLI
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }

            public virtual System.String NOMECLI
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["NOMECLI"], typeof(System.String), true)));
                }
            }

            public virtual System.String CLI_CNPJ
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_CNPJ"], typeof(System.String), true)));
                }
            }

            public virtual System.String CLI_CPF
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_CPF"], typeof(System.String), true)));
                }
            }

            public virtual System.String CLI_IE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_IE"], typeof(System.String), true)));
                }
            }

            public virtual System.String CLI_RG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CLI_RG"], typeof(System.String), true)));
                }
            }

            public virtual System.String ENDENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["ENDENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String COMPLENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["COMPLENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String BAIRROENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["BAIRROENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String CIDADEENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CIDADEENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String UFENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["UFENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String CEPENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CEPENTRG"], typeof(System.String), true)));
                }
            }

            public virtual System.String TELENTRG
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["TELENTRG"], typeof(System.String), true)));
                }
            }

            public virtual decimal ALIQISS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRSEGURO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLROUTRASDESP
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// TOTBASEICMS and the tax-base and tax-value totals that follow are read unchanged
            /// from the nffat columns with the same names.
            /// </summary>
            public virtual decimal TOTBASEICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTBASEICMSSUBST
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRICMSSUBST
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTBASEIPI
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRIPI
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTBASEISS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRISS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRSERVICOS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRMERCADORIAS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }

            public virtual int CODTRANS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODTRANS"], typeof(int), true)));
                }
            }

            public virtual System.String RAZAOTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["RAZAOTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String CONTAFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CONTAFRETE"], typeof(System.String), true)));
                }
            }

            public virtual System.String PLACATRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["PLACATRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String UFTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["UFTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String CNPJTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CNPJTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String ENDTRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["ENDTRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String CIDADETRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CIDADETRANS"], typeof(System.String), true)));
                }
            }

            public virtual System.String IETRANS
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["IETRANS"], typeof(System.String), true)));
                }
            }

            public virtual decimal QTDEFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true)));
                }
            }

            public virtual System.String ESPECIEFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["ESPECIEFRETE"], typeof(System.String), true)));
                }
            }

            public virtual System.String MARCAFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["MARCAFRETE"], typeof(System.String), true)));
                }
            }

            public virtual System.String NRFRETE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["NRFRETE"], typeof(System.String), true)));
                }
            }

            public virtual decimal PESOBRUTOFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true)));
                }
            }

            public virtual decimal PESOLIQFRETE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true)));
                }
            }

            public virtual int NRPAGINAS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }

            /// <summary>
            /// OBSNOTA is read as a string from FAT.OBSNOTA.
            /// </summary>
            public virtual System.String OBSNOTA
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["OBSNOTA"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// As in ParentFaturaRelation, this DESCRICAO comes from TP.DESCRICAO of the cdtiponf
            /// join.
            /// </summary>
            public virtual System.String DESCRICAO
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["DESCRICAO"], typeof(System.String), true)));
                }
            }

            public virtual int NRCASAENTRG
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true)));
                }
            }
        }

        /// <summary>
        /// Represents the strongly typed data source.
        /// </summary>    
        public class FaturaItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Built the same way as FaturaDataSource but named "FaturaItem". Its empty command is
            /// replaced by GetFaturaItem_SqlCommand.
            /// </summary>
            public FaturaItemDataSource() : 
                    base("DBBeldelinConnection", "FaturaItem", "FaturaItem", "", false, false, 30)
            {
            }

            /// <summary>
            /// The item rows carry IDNFFAT, a column FaturaDataSource also exposes. The relations
            /// that link rows are named in the Fatura and CFOP getters below, not defined here.
            /// </summary>
            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }

            public virtual int CODPROD
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }

            public virtual System.String CODBARRA
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CODBARRA"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// CODCFOP is a string column here, as in CFOPDataSource and ParentCFOPRelation.
            /// </summary>
            public virtual System.String CODCFOP
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CODCFOP"], typeof(System.String), true)));
                }
            }

            public virtual System.String DESCRICAO
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["DESCRICAO"], typeof(System.String), true)));
                }
            }

            public virtual System.String UNIDADE
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["UNIDADE"], typeof(System.String), true)));
                }
            }

            public virtual decimal PRECOVEND
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
                }
            }

            public virtual decimal ALIQICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ALIQICMS"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// This value is sum(item.vlricms) in GetFaturaItem_SqlCommand, so it totals the merged
            /// rows of a group rather than holding a single item's ICMS value.
            /// </summary>
            public virtual decimal VLRICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["VLRICMS"], typeof(decimal), true)));
                }
            }

            public virtual decimal ALIQIPI
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ALIQIPI"], typeof(decimal), true)));
                }
            }

            public virtual System.String SITTRIB
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["SITTRIB"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// NRPAGINA is the page number stored per item row. It is also a grouping column, so
            /// identical items on different pages stay on separate rows.
            /// </summary>
            public virtual int NRPAGINA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["NRPAGINA"], typeof(int), true)));
                }
            }

            /// <summary>
            /// IDNCM comes from cdprodutos through a left outer join. An item whose codprod has no
            /// product row still appears, but with no idncm value.
            /// </summary>
            public virtual int IDNCM
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDNCM"], typeof(int), true)));
                }
            }

            public virtual System.String CODNCM
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CODNCM"], typeof(System.String), true)));
                }
            }

            /// <summary>
            /// QTDETOTAL is sum(item.qtde) for the group. For example, two nffatitem rows equal in
            /// every grouped column, with qtde 2 and 3, give one row with QTDETOTAL 5.
            /// </summary>
            public virtual decimal QTDETOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDETOTAL"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// TOTALITEM is sum(item.vlrtotal) for the group. For example, vlrtotal values of 10
            /// and 15 in the same group give TOTALITEM 25.
            /// </summary>
            public virtual decimal TOTALITEM
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// Each access asks the base source for the parent row of the current item through the
            /// relation named "FaturaFaturaItens", and wraps it in a new ParentFaturaRelation. The
            /// string must match the relation name registered in the report dictionary.
            /// </summary>
            public virtual ParentFaturaRelation Fatura
            {
                get
                {
                    return new ParentFaturaRelation(this.GetParentData("FaturaFaturaItens"));
                }
            }

            /// <summary>
            /// Works like Fatura but uses the relation named "FaturaItem_CFOP", giving access to
            /// the CFOP code and NATUREZA of the current item.
            /// </summary>
            public virtual ParentCFOPRelation CFOP
            {
                get
                {
                    return new ParentCFOPRelation(this.GetParentData("FaturaItem_CFOP"));
                }
            }
        }

        /// <summary>
        /// Represents the strongly typed data source.
        /// </summary>    
        public class CFOPDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The base arguments match the other two sources except for the fifth, which is true
            /// here and false for Fatura and FaturaItem. The empty command is replaced by
            /// GetCFOP_SqlCommand.
            /// </summary>
            public CFOPDataSource() : 
                    base("DBBeldelinConnection", "CFOP", "CFOP", "", true, false, 30)
            {
            }

            /// <summary>
            /// CODCFOP and NATUREZA are the two columns selected from cdcfop.
            /// </summary>
            public virtual System.String CODCFOP
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["CODCFOP"], typeof(System.String), true)));
                }
            }

            public virtual System.String NATUREZA
            {
                get
                {
                    return ((System.String)(StiReport.ChangeType(this["NATUREZA"], typeof(System.String), true)));
                }
            }
        }

        /// <summary>
        /// Event handler with the (object, EventArgs) signature that sets the invoice query;
        /// neither argument is used. It joins nffat to cdtiponf on tiponf = codtipo, so an invoice
        /// whose type has no match in cdtiponf returns no row. It keeps only the invoice whose
        /// codnota equals the CodNota text and whose status is not 'CA'. The select list supplies
        /// every column read by FaturaDataSource and ParentFaturaRelation.
        /// </summary>
        public void GetFatura_SqlCommand(object sender, EventArgs e)
        {
            // The CodNota text is placed between single quotes after every quote in it is doubled.
            // For example, the text 123 gives fat.codnota = '123', and a text of 1'2 becomes
            // '1''2'. If the converted text is null, the ?? turns it into an empty string, and the
            // filter becomes fat.codnota = ''.
            this.Fatura.SqlCommand = this.ToString(@"select
	FAT.CODNOTA, FAT.IDNFFAT, FAT.TIPOES, FAT.DTEMISSAO, FAT.DTSAIDA, FAT.HRSAIDA, 
	FAT.CODCLI, FAT.NOMECLI, FAT.CLI_CNPJ, FAT.CLI_CPF, FAT.CLI_IE, FAT.CLI_RG,
	ENDENTRG, COMPLENTRG, BAIRROENTRG,CIDADEENTRG, FAT.UFENTRG,
	CEPENTRG, FAT.TELENTRG,
	FAT.ALIQISS, FAT.TOTVLRFRETE, FAT.TOTVLRSEGURO, FAT.TOTVLROUTRASDESP, 
	FAT.TOTBASEICMS, 
	FAT.TOTVLRICMS, FAT.TOTBASEICMSSUBST, FAT.TOTVLRICMSSUBST, FAT.TOTBASEIPI, 
	FAT.TOTVLRIPI, FAT.TOTBASEISS, FAT.TOTVLRISS, FAT.TOTVLRACRES, FAT.TOTVLRDESC,
	FAT.TOTVLRSERVICOS, FAT.TOTVLRMERCADORIAS, FAT.TOTVLRNOTA, FAT.CODTRANS, 
	FAT.RAZAOTRANS, FAT.CONTAFRETE, FAT.PLACATRANS, FAT.UFTRANS, FAT.CNPJTRANS,
	FAT.ENDTRANS, FAT.CIDADETRANS, FAT.IETRANS, FAT.QTDEFRETE, FAT.ESPECIEFRETE, 
	FAT.MARCAFRETE, FAT.NRFRETE, FAT.PESOBRUTOFRETE, FAT.PESOLIQFRETE, FAT.NRPAGINAS,
	FAT.OBSNOTA, TP.DESCRICAO,NRCASAENTRG
  from 
      nffat fat


inner join cdtiponf tp on
           fat.tiponf = tp.codtipo
		   
where
   fat.codnota = '") +
                (this.ToString(this.CodNota.Text) ?? "").Replace("'", "''") + @"' and
   status <> 'CA'";
        }

        /// <summary>
        /// Event handler that sets the item query; neither argument is used. The query has no WHERE
        /// clause, so it groups and returns rows for all items in nffatitem. Rows that agree on
        /// every grouped column are merged, with quantity, item total and ICMS value summed.
        /// </summary>
        public void GetFaturaItem_SqlCommand(object sender, EventArgs e)
        {
            // The aliases vlricms, qtdetotal and totalitem correspond to the VLRICMS, QTDETOTAL
            // and TOTALITEM getters. The group by lists the same non-aggregated columns as the
            // select, plus item.vlricms. Because item.vlricms is grouped, only rows with equal
            // vlricms values are summed together.
            this.FaturaItem.SqlCommand = this.ToString(@"select
	item.idnffat, item.codprod, item.codbarra, item.codcfop,
	item.descricao, item.unidade, item.precovend, item.aliqicms, sum(item.vlricms) as vlricms,
	item.aliqipi, item.sittrib, item.nrpagina,prod.idncm,
	item.codncm,
	sum(item.qtde) as qtdetotal,
	sum(item.vlrtotal) as totalitem

	from nffatitem item
left outer join cdprodutos prod on(item.codprod = prod.codprod)



group by
   item.idnffat, item.codprod, item.codbarra, item.codcfop,
	item.descricao, item.unidade, item.precovend, item.aliqicms, item.vlricms,
	item.aliqipi, item.sittrib, item.nrpagina,prod.idncm,
	item.codncm
");
        }

        /// <summary>
        /// Event handler with the same signature as the other two. It sets a fixed query with no
        /// parameters, so the command text is the same on every call.
        /// </summary>
        public void GetCFOP_SqlCommand(object sender, EventArgs e)
        {
            // Selects every row of cdcfop with just the two columns that CFOPDataSource and
            // ParentCFOPRelation read.
            this.CFOP.SqlCommand = @"select codcfop, natureza
from cdcfop";
        }
    }
}
