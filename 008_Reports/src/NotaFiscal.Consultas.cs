/*
 * Supplies the data side of a Stimulsoft invoice report. Three handlers set the SQL text of the
 * Fatura, FaturaItem and CFOP sources. Nested row types give typed access, column by column, to
 * the rows those queries return. GetFatura_SqlCommand limits the header query to the note code
 * typed into the CodNota component and drops rows whose status is CA. The item query totals
 * quantities and values per product line, and the CFOP query pairs each invoice with its distinct
 * operation codes and their description. Each handler replaces the whole SqlCommand string, so
 * text set on those sources elsewhere is overwritten whenever the handler runs.
 */
#region StiGenerator CS

namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Linq;
    
    public partial class NotaFiscal
        : Stimulsoft.Report.StiReport
    {

        /// <summary>
        /// Builds the header query for the Fatura source from the current text of the CodNota
        /// component. The query is rebuilt on every call, so it always reflects what CodNota holds
        /// at that moment rather than a value captured earlier.
        /// </summary>
        public void GetFatura_SqlCommand(object sender, EventArgs e)
        {
            // The code is spliced into a quoted SQL literal. Single quotes in the text are doubled
            // first so they stay inside that literal: text 123 gives codnota = '123', while text
            // A'B gives codnota = 'A''B'. The ?? string.Empty guard means a null result from
            // ToString produces codnota = '' instead of a null-reference failure on Replace. The
            // trailing status <> 'CA' excludes rows with that status. As a result, a code whose
            // only row has status CA returns no header row at all.
            this.Fatura.SqlCommand = this.ToString(@"select
	CODNOTA, CODFORM, IDNFFAT, TIPOES, DTEMISSAO, DTSAIDA, HRSAIDA, 
	CODCLI, NOMECLI, CLI_CNPJ, CLI_CPF, CLI_IE, CLI_RG,
	ENDENTRG, COMPLENTRG, BAIRROENTRG, CIDADEENTRG, UFENTRG, CEPENTRG,
	TELENTRG,
	ALIQISS, TOTVLRFRETE, TOTVLRSEGURO, TOTVLROUTRASDESP, TOTBASEICMS, 
	TOTVLRICMS, TOTBASEICMSSUBST, TOTVLRICMSSUBST, TOTBASEIPI, TOTVLRIPI,
	TOTBASEISS, TOTVLRISS, TOTVLRACRES, TOTVLRDESC, TOTVLRSERVICOS, 
	TOTVLRMERCADORIAS, TOTVLRNOTA,
	CODTRANS, RAZAOTRANS, CONTAFRETE, PLACATRANS, UFTRANS, CNPJTRANS,
	ENDTRANS, CIDADETRANS, IETRANS, QTDEFRETE, ESPECIEFRETE, MARCAFRETE,
	NRFRETE, PESOBRUTOFRETE, PESOLIQFRETE, NRPAGINAS,NRCASAENTRG,
	OBSNOTA
  from 
      nffat

		   
where
   codnota = '") + (this.ToString(this.CodNota.Text) ?? string.Empty).Replace("'", "''") + @"' and
   status <> 'CA'";
        }

        /// <summary>
        /// Sets the item query for the FaturaItem source. Unlike the header query, it takes nothing
        /// from the report's components, so the SQL text is identical on every call.
        /// </summary>
        public void GetFaturaItem_SqlCommand(object sender, EventArgs e)
        {
            // Rows are summed into qtdetotal and totalitem for each distinct combination of the
            // grouped columns. For example, two rows with the same product, price, page and
            // invoice and quantities 2 and 3 collapse into one row with qtdetotal 5. Any rate or
            // price difference, such as a different aliqicms or precovend, keeps the rows
            // separate. Every non-aggregated select column must also appear in the group by,
            // because SQL requires it. This is why vlrdescunit and vlracresunit are commented out
            // in both places together, and re-enabling one means re-enabling the other.
            this.FaturaItem.SqlCommand = this.ToString(@"select 
	item.idnffat, item.codprod, item.codbarra, item.codcfop,
	item.descricao, item.unidade, item.precovend,  
	/*item.vlrdescunit, item.vlracresunit,*/ item.aliqicms, item.vlricms, 
	item.aliqipi, item.sittrib, item.nrpagina,
	sum(item.qtde) as qtdetotal, 	
	sum(item.vlrtotal) as totalitem
	
	from nffatitem item

group by
   item.codbarra, item.descricao, item.nrpagina,
   item.idnffat, item.codprod, 
   item.codcfop, item.unidade, item.precovend,
   /*item.vlrdescunit, item.vlracresunit,*/ item.aliqicms, item.vlricms, 
   item.aliqipi, item.sittrib");
        }

        /// <summary>
        /// Sets the CFOP query. The inner join keeps only item rows whose codcfop exists in cdcfop,
        /// so an item with an unknown code adds no CFOP row. Distinct collapses repeated codes, so
        /// an invoice with ten items under the same code yields a single row. This string is
        /// assigned directly, without passing through this.ToString like the other two.
        /// </summary>
        public void GetCFOP_SqlCommand(object sender, EventArgs e)
        {
            this.CFOP.SqlCommand = @"select distinct item.idnffat, item.codcfop, cf.natureza
	from nffatitem item

inner join cdcfop cf on
	  cf.codcfop = item.codcfop";
        }
        
        /// <summary>
        /// Typed view of one header row, reached through a data relation. Each property looks up
        /// its column by name on the wrapped row and converts the value with StiReport.ChangeType
        /// at the moment of reading. Nothing is cached, so a read always reflects the row currently
        /// wrapped. The column names must match the aliases in the header select list; renaming a
        /// column in the SQL without renaming it here breaks the lookup.
        /// </summary>
        public class ParentFaturaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Hands the existing row to the base class, which serves the this["..."] lookups
            /// below. The wrapper adds no state of its own, so two wrappers over the same row read
            /// the same values.
            /// </summary>
            public ParentFaturaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// The first property in this wrapper. The remaining ones follow the same
            /// read-convert-cast pattern, varying only the column name and the target type.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    // The explicit (int) cast unboxes whatever ChangeType returns. The conversion
                    // therefore has to produce a boxed int for this getter to succeed; converting
                    // to another numeric type would fail the cast even if the value itself fits.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual int CODFORM
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            
            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// String columns such as this one are cast with (string), which passes through
            /// whatever reference ChangeType returns. Unlike the value-type getters, this needs no
            /// unboxing.
            /// </summary>
            public virtual string TIPOES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// DTEMISSAO and DTSAIDA are exposed as separate DateTime values. HRSAIDA below holds
            /// the departure time on its own as a TimeSpan, so a full departure moment has to be
            /// combined from DTSAIDA and HRSAIDA by the caller.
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
            /// The column is converted to TimeSpan rather than DateTime. Any expression that shows
            /// HRSAIDA needs TimeSpan formatting, not date formatting.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    // Like the other value-type getters, this unboxes the converted result. The
                    // conversion must yield a TimeSpan for the cast to hold.
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            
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
            /// CLI_CNPJ and CLI_CPF are separate string columns. Each is read on its own, and
            /// nothing here picks between them or checks which one is filled.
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
            /// Monetary and rate columns are exposed as decimal, not double. This keeps exact
            /// decimal fractions such as 0.05 or 12.34 when they are added up in report totals.
            /// </summary>
            public virtual decimal ALIQISS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// From here through TOTVLRNOTA, each total is read as an independent column. Nothing
            /// in this wrapper recomputes one total from the others, so any consistency between
            /// them depends on the stored data.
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
            /// TOTVLRNOTA is the last of the decimal totals in the select list. The property order
            /// in this wrapper mirrors that list, which makes it easy to check the two against each
            /// other when columns are added.
            /// </summary>
            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// CODTRANS is an int while the other carrier fields below are strings. Only the code
            /// needs numeric conversion; name, plate, state, CNPJ, address, city and IE are passed
            /// through as text.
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
            /// QTDEFRETE is converted to decimal, so fractional quantities are kept. ESPECIEFRETE,
            /// MARCAFRETE and NRFRETE right after it are strings and are read unchanged.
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
            /// Gross and net weight are read as two independent decimals. No relation between them,
            /// such as net not exceeding gross, is enforced here.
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
            /// NRPAGINAS is converted to int. It sits alongside the nrpagina column that the item
            /// query groups by, which is what lets item rows be split by page.
            /// </summary>
            public virtual int NRPAGINAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// NRCASAENTRG is converted to int, unlike the other delivery-address fields, which are
            /// strings. A value stored with letters or punctuation has to survive the int
            /// conversion for this getter to return.
            /// </summary>
            public virtual int NRCASAENTRG
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// OBSNOTA is the last column of the header select. A column appended to the query
            /// needs a matching property added after this one in every wrapper that mirrors the
            /// header row.
            /// </summary>
            public virtual string OBSNOTA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSNOTA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of one CFOP row, reached through a relation. It exposes the three selected
        /// columns plus a link up to the matching header row.
        /// </summary>
        public class ParentCFOPRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            public ParentCFOPRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// IDNFFAT is the column shared with the header and item queries. It is what ties each
            /// CFOP row back to its invoice.
            /// </summary>
            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// CODCFOP is read as a string, not an int, so codes keep any leading zeros or
            /// separators exactly as stored.
            /// </summary>
            public virtual string CODCFOP
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// NATUREZA comes from the cdcfop side of the join in the CFOP query. It is therefore
            /// only present for codes that exist in that table.
            /// </summary>
            public virtual string NATUREZA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Gives typed access to the header row that this CFOP row belongs to. This lets a band
            /// bound to CFOP show header fields without its own join.
            /// </summary>
            public virtual Reports.NotaFiscal.ParentFaturaRelation Fatura
            {
                get
                {
                    // Looks up the parent through the relation named CFOPFatura, so that name must
                    // match the relation defined in the report dictionary. A new wrapper is
                    // created on every access and nothing is cached, so repeated reads in one
                    // expression each repeat the parent lookup.
                    return new Reports.NotaFiscal.ParentFaturaRelation(this.GetParentData("CFOPFatura"));
                }
            }
        }
        
        /// <summary>
        /// A second wrapper type with the same columns as ParentFaturaRelation. Having separate
        /// types lets another relation expose header rows under its own name. Both must be kept in
        /// step with the header select list when columns change.
        /// </summary>
        public class ParentFatura1Relation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Like the other wrappers, it only forwards the row to the base class and holds no
            /// state.
            /// </summary>
            public ParentFatura1Relation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Reads CODNOTA the same way as the first header wrapper. In both, the unboxing cast
            /// requires ChangeType to return an int.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual int CODFORM
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            
            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            
            public virtual string TIPOES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// DTEMISSAO is converted to DateTime. Any time-of-day part kept by the conversion is
            /// carried along, so display formatting decides whether it appears.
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
            /// As in the other header wrapper, HRSAIDA is a TimeSpan, kept apart from the DTSAIDA
            /// date above.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            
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
            /// ALIQISS is exposed as a decimal rate next to TOTBASEISS and TOTVLRISS. This wrapper
            /// does no arithmetic between them; it returns each as stored.
            /// </summary>
            public virtual decimal ALIQISS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }
            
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
            /// TOTVLRNOTA is read directly from the row, not rebuilt from the other totals. A
            /// report that shows both it and the parts shows whatever the database holds for each.
            /// </summary>
            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            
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
            /// NRPAGINAS is converted to int, matching the first header wrapper. Both types must
            /// use the same target type, or expressions written against one would not compile
            /// against the other.
            /// </summary>
            public virtual int NRPAGINAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }
            
            public virtual int NRCASAENTRG
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The closing property, OBSNOTA, is read as plain text. Like every string getter here,
            /// it passes through ChangeType before the reference cast.
            /// </summary>
            public virtual string OBSNOTA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSNOTA"], typeof(string), true)));
                }
            }
        }
        
        public partial class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Registers the source under the name and alias Fatura on the named connection. The
            /// query text itself is supplied later, through SqlCommand, by GetFatura_SqlCommand.
            /// </summary>
            public FaturaDataSource() : 
                    base(@"DBBeldelinConnection", @"Fatura", @"Fatura", @"", false, false, 30)
            {
            }
            
            /// <summary>
            /// On the data source, the same this["..."] indexer reads from the row the source is
            /// currently positioned on. The value changes as the report moves from one header row
            /// to the next.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    // Conversion and unboxing work exactly as in the relation wrappers. The result
                    // is only meaningful while the source has a current row.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual int CODFORM
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            
            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            
            public virtual string TIPOES
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Dates on the source are converted on each read, like every other property, so
            /// reading a date in many expressions converts it many times.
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
            /// HRSAIDA on the source uses TimeSpan, matching both relation wrappers. An expression
            /// that moves between the source and a relation sees the same type.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            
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
            /// ALIQISS on the source is a decimal, matching the wrappers, so rates read from either
            /// path can be combined without casting.
            /// </summary>
            public virtual decimal ALIQISS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }
            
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
            /// TOTBASEICMS and TOTVLRICMS are read as separate decimals. Any check that the value
            /// matches the base at a given rate has to be written by the caller.
            /// </summary>
            public virtual decimal TOTBASEICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// TOTVLRICMS is the last typed property this source exposes. Columns of the header
            /// query listed after it, such as TOTVLRNOTA or OBSNOTA, are reached on this source
            /// only through this["..."] or through one of the relation wrappers.
            /// </summary>
            public virtual decimal TOTVLRICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
        }
    }
}
#endregion StiGenerator CS
