/*
 * Feeds an invoice report from three SQL sources on one connection: a header source filtered by
 * the code typed into CodNota, a grouped item source, and an unfiltered lookup of operation codes.
 * Each Get…_SqlCommand handler writes the statement text of its source. Until its handler runs, a
 * source holds only the empty text given to its base constructor. The item source reaches its
 * header row and its code row through two named parent relations, each wrapped in a typed row
 * class that mirrors the parent source's columns. Every typed property looks up its column by name
 * and converts it to the declared type, so select lists, property names and relation names must
 * all agree.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Base;
    using Stimulsoft.Controls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Preview;
    using Stimulsoft.Report.Print;
    
    
    /// <summary>
    /// Summary description for NotaFiscal.
    /// </summary>
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Supplies the header statement for the Fatura source, limited to rows whose codnota
        /// equals the text in the CodNota field. Every column selected here is read by name in
        /// FaturaDataSource and ParentFaturaRelation. Adding, removing or renaming a column must be
        /// mirrored in both classes.
        /// </summary>
        public void GetFatura_SqlCommand(object sender, System.EventArgs e)
        {
            // The typed code is spliced into the statement as a quoted literal, so each single
            // quote in it is doubled to keep it inside that literal: a typed A'1 becomes codnota =
            // 'A''1'. The ?? fallback means Replace is never called on a null result. The status
            // test also drops rows whose status is NULL, because a comparison with NULL is never
            // true in SQL. Only rows with a non-null status other than 'CA' come back.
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
   codnota = '") + (this.ToString(this.CodNota.Text) ?? "").Replace("'", "''") + @"' and
   status <> 'CA'";
        }
        
        /// <summary>
        /// Supplies the item statement. It has no where clause, so it reads grouped items of every
        /// invoice in nffatitem. Nothing in the statement itself narrows the rows to the invoice
        /// chosen in CodNota.
        /// </summary>
        public void GetFaturaItem_SqlCommand(object sender, System.EventArgs e)
        {
            // Rows that agree on every grouped column collapse into one, with qtde and vlrtotal
            // summed. For example, two rows of the same product on page 1 with qtde 2 and 3 and
            // vlrtotal 20 and 30 become one row with qtdetotal 5 and totalitem 50. Because
            // nrpagina and vlricms are part of the key, the same product on two pages, or with two
            // different vlricms values, stays as separate rows. vlricms is summed over the merged
            // rows. Every non-aggregated column in the select must also appear in the group by,
            // so the two commented-out columns have to be restored in both lists together.
            this.FaturaItem.SqlCommand = this.ToString(@"select 
	item.idnffat, item.codprod, item.codbarra, item.codcfop,
	item.descricao, item.unidade, item.precovend,  
	/*item.vlrdescunit, item.vlracresunit,*/ item.aliqicms, sum(item.vlricms) as vlricms, 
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
        /// Loads the whole cdcfop table with no filter, so descriptions are available for any code
        /// an item carries. A code that has no row in cdcfop has nothing for an item to reach.
        /// </summary>
        public void GetCFOP_SqlCommand(object sender, System.EventArgs e)
        {
            // Unlike the other two handlers, this text is a constant with no ToString call and no
            // value from the form, so it is the same on every run. The lowercase names codcfop,
            // natureza and apurar are the columns that CFOPDataSource and ParentCFOPRelation read
            // by name.
            this.CFOP.SqlCommand = @"select codcfop, natureza, apurar
from cdcfop";
        }
        
        /// <summary>
        /// Typed view of the Fatura row that is the parent of a FaturaItem row. Its properties
        /// repeat those of FaturaDataSource one for one and read the same column names. Both
        /// classes must change together with the select list in GetFatura_SqlCommand.
        /// </summary>
        public class ParentFaturaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Wraps the row that FaturaItemDataSource.Fatura gets from GetParentData and declares
            /// no fields of its own. Every value below is therefore read from that wrapped row at
            /// the moment a property is accessed.
            /// </summary>
            public ParentFaturaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Typed as int, although GetFatura_SqlCommand compares codnota with a quoted text
            /// literal, so the column value must convert to an integer when it is read here.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    // The indexer finds the column by name in the wrapped row, ChangeType converts
                    // the raw value to int, and the outer cast unboxes it. An unboxing cast to int
                    // succeeds only when the object is a boxed int, so the typeof argument and the
                    // cast must always name the same type.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Read from the same header row as CODNOTA. The CodNota filter tests only codnota, so
            /// this column places no limit on which rows come back.
            /// </summary>
            public virtual int CODFORM
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// IDNFFAT is the only column name that this header list shares with the FaturaItem
            /// select list. It is therefore the one value that both ends of the header–item link
            /// can read.
            /// </summary>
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
                    // A cast to string is a reference cast, so a null result passes through as
                    // null. In the int, decimal and DateTime getters a null result would fail to
                    // unbox.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// DateTime is a value type, so this getter follows the same unboxing rule as the int
            /// ones: the converted object must be a boxed DateTime.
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
            /// The exit time is read as TimeSpan while the exit date beside it is DateTime. A
            /// layout that shows both together has to combine two different types.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    // The type appears twice on this line, in typeof and in the cast. Changing one
                    // without the other makes every read fail to unbox.
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            
            /// <summary>
            /// The customer fields from CODCLI to CLI_RG come straight from the nffat row rather
            /// than from a separate customer table, so the report shows exactly what the invoice
            /// row holds.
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
            /// CLI_CNPJ and CLI_CPF are separate columns, each read independently. Nothing here
            /// chooses between them, so a layout that prints only one has to make that choice
            /// itself.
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
            /// The delivery address strings run from ENDENTRG to TELENTRG. The house number
            /// NRCASAENTRG is read as int and sits at the end of the select list, apart from the
            /// rest of the address.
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
                    // Read as plain text with no check on length or content.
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
            /// From here on, rates and money amounts are decimal. Decimal keeps base-10 values
            /// exact, so adding them on the report picks up no binary rounding.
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
            /// The tax totals come in base and value pairs for ICMS, ICMS substitution, IPI and
            /// ISS. Each is read as stored on nffat, and none is recalculated from the item rows.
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
            
            /// <summary>
            /// Read on its own, independent of TOTBASEICMSSUBST. Nothing here relates the value to
            /// its base through a rate.
            /// </summary>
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
            
            /// <summary>
            /// Header-level only. The per-unit vlrdescunit and vlracresunit columns are commented
            /// out of the item statement, so no item-level counterpart is read.
            /// </summary>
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
            /// The invoice total is read as stored. Nothing in this class derives it from the other
            /// TOT columns, so any difference between them reaches the report unchanged.
            /// </summary>
            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The transport fields run from CODTRANS to IETRANS. Only CODTRANS is numeric, and the
            /// rest are strings.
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
            /// Declared decimal, so a fractional quantity keeps its fraction, whereas NRPAGINAS and
            /// NRCASAENTRG below are int.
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
            /// The gross and net weights are two independent decimals. Nothing here checks that net
            /// does not exceed gross.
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
            /// A single count on the header row. Each item row carries its own NRPAGINA, and
            /// nothing here checks that those page numbers stay within this count.
            /// </summary>
            public virtual int NRPAGINAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Declared int, so the stored house number must convert to a whole number when read.
            /// </summary>
            public virtual int NRCASAENTRG
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The last column in the select list. A column added after it needs a matching
            /// property here and in FaturaDataSource.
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
        /// Typed view of the CFOP row that is the parent of a FaturaItem row. It mirrors
        /// CFOPDataSource and the select list in GetCFOP_SqlCommand, so the three must stay in
        /// step.
        /// </summary>
        public class ParentCFOPRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// FaturaItemDataSource.CFOP builds a new instance on every access, around the row
            /// GetParentData returns for FaturaItem_CFOP.
            /// </summary>
            public ParentCFOPRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// CODCFOP is typed string here and in FaturaItemDataSource. It is the only column name
            /// that the item and operation code lists share.
            /// </summary>
            public virtual string CODCFOP
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Text taken from whichever cdcfop row the relation matched to the current item.
            /// </summary>
            public virtual string NATUREZA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read as a string. Nothing in this class interprets its value.
            /// </summary>
            public virtual string APURAR
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["APURAR"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed access to the header rows. The SQL text handed to the base constructor is empty,
        /// and the statement is assigned by GetFatura_SqlCommand.
        /// </summary>
        public class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The first argument names the connection shared by all three sources here. Renaming
            /// that connection requires changing it in every constructor.
            /// </summary>
            public FaturaDataSource() : 
                    base("DBBeldelinConnection", "Fatura", "Fatura", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Reads the current row of the header source itself rather than a parent row. Every
            /// row here passed the codnota comparison. Several can still be present if more than
            /// one nffat row shares that code and passes the status test.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    // The same lookup, convert and unbox chain as in ParentFaturaRelation. Here,
                    // though, the indexer belongs to the data source, so the value follows
                    // whichever row the source is currently on.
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
            
            /// <summary>
            /// The header side of the header–item link. The item source reads the same column name
            /// from nffatitem.
            /// </summary>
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
            /// Read as DateTime. A stored value that does not convert fails here, not when the
            /// statement runs.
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
            /// Must stay TimeSpan here and in ParentFaturaRelation. Otherwise the same field has a
            /// different type depending on whether it is read from the header source or through an
            /// item's parent row.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA
            {
                get
                {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            
            /// <summary>
            /// int here and in the parent wrapper, matching the other code columns CODNOTA, CODFORM
            /// and CODTRANS.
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
            /// The delivery address is read from the invoice row, with the same column set as the
            /// parent wrapper.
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
            /// ALIQISS is a single rate per invoice on the header, whereas the ICMS and IPI rates
            /// are carried by the item rows, one per grouped row.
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
            
            /// <summary>
            /// The header's ICMS total is a column of its own. It is not computed from the item
            /// VLRICMS values, which GetFaturaItem_SqlCommand sums separately within each group.
            /// </summary>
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
            
            /// <summary>
            /// Read as stored. No per-item discount is read to check it against, because the item's
            /// per-unit columns are commented out.
            /// </summary>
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
            /// Taken as stored, exactly as in the parent wrapper, so both ways of reaching the
            /// header give the same total.
            /// </summary>
            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Transport data is read from the invoice row itself. No transport table is joined in
            /// the header statement.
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
            /// Decimal, like the parent wrapper's property of the same name.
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
            /// A header-level count. FaturaItemDataSource.NRPAGINA supplies one page number per
            /// grouped item row.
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
            /// Free text at the end of the header list. A null result comes back as null because
            /// the getter casts to string.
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
        /// Typed access to the grouped item rows, plus their parent header and operation code rows.
        /// The SQL text handed to the base constructor is empty, and the statement is assigned by
        /// GetFaturaItem_SqlCommand.
        /// </summary>
        public class FaturaItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same connection, empty SQL text and argument values as FaturaDataSource.
            /// Only the names differ.
            /// </summary>
            public FaturaItemDataSource() : 
                    base("DBBeldelinConnection", "FaturaItem", "FaturaItem", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Part of the group by, so a grouped row never mixes items from two invoices, even
            /// though the statement reads every invoice in nffatitem.
            /// </summary>
            public virtual int IDNFFAT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// In the grouping key together with CODBARRA and DESCRICAO, so rows merge only when
            /// the product code, bar code and description all agree.
            /// </summary>
            public virtual int CODPROD
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The first grouping column. Rows with different bar codes never merge, even for the
            /// same CODPROD.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The key used to reach the CFOP parent row. It is also a grouping column, so the same
            /// product under two operation codes stays on two rows.
            /// </summary>
            public virtual string CODCFOP
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// A grouping column, so the same product with two different description texts appears
            /// on two rows.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// A grouping column, so quantities in different units are never summed together.
            /// </summary>
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Unit price is a grouping column. The same product sold at 10.00 and at 12.00 stays
            /// on two rows, each with its own QTDETOTAL and TOTALITEM.
            /// </summary>
            public virtual decimal PRECOVEND
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Per-row rates and values come straight from the grouping key, not from an aggregate.
            /// Items whose values differ in these columns are therefore listed on separate rows.
            /// </summary>
            public virtual decimal ALIQICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Both grouped and summed, so the merged rows all share one vlricms value and the
            /// result is that value times the number of rows. Two rows with 1.50 come back as 3.00,
            /// and three come back as 4.50.
            /// </summary>
            public virtual decimal VLRICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["VLRICMS"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// A grouping column, so the rate shown is shared by every merged row. Only the IPI
            /// rate is read per item, no IPI value.
            /// </summary>
            public virtual decimal ALIQIPI
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQIPI"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// A grouping column, so items with different SITTRIB values are never merged.
            /// </summary>
            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// nrpagina is part of the grouping key, so each grouped row carries one page number. A
            /// product that appears on several pages yields one row per page.
            /// </summary>
            public virtual int NRPAGINA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINA"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Read from the qtdetotal alias of sum(item.qtde), so renaming that alias in
            /// GetFaturaItem_SqlCommand breaks this property.
            /// </summary>
            public virtual decimal QTDETOTAL
            {
                get
                {
                    // Declared decimal, so sums of fractional quantities keep their fractions: 1.5
                    // plus 2.25 comes back as 3.75.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDETOTAL"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Read from the totalitem alias of sum(item.vlrtotal), so renaming that alias in
            /// GetFaturaItem_SqlCommand breaks this property.
            /// </summary>
            public virtual decimal TOTALITEM
            {
                get
                {
                    // This is the sum of vlrtotal over the merged rows, not PRECOVEND times
                    // QTDETOTAL. The two agree only when every source row's vlrtotal equals its
                    // qtde times that price, for example 2 × 10.00 plus 3 × 10.00 giving 50.00.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Reaches the header row of this item through the relation named FaturaFaturaItens,
            /// and the string must match that relation's name exactly. A new wrapper is built on
            /// every access, so keep the result in a local when reading several fields.
            /// </summary>
            public virtual NotaFiscal.ParentFaturaRelation Fatura
            {
                get
                {
                    // GetParentData is called on each read with the relation name as its only
                    // argument, and its result goes straight to the wrapper's constructor.
                    return new NotaFiscal.ParentFaturaRelation(this.GetParentData("FaturaFaturaItens"));
                }
            }
            
            /// <summary>
            /// Reaches the operation code row loaded by GetCFOP_SqlCommand through the relation
            /// named FaturaItem_CFOP, giving natureza and apurar for this item. The string must
            /// match that relation's name exactly. A new wrapper is built on every access.
            /// </summary>
            public virtual NotaFiscal.ParentCFOPRelation CFOP
            {
                get
                {
                    // Relation names are plain strings resolved at run time. A misspelling
                    // compiles cleanly and fails only when this property is read.
                    return new NotaFiscal.ParentCFOPRelation(this.GetParentData("FaturaItem_CFOP"));
                }
            }
        }
        
        /// <summary>
        /// Typed access to the operation code rows. The statement is assigned by
        /// GetCFOP_SqlCommand, and its three columns are read here by name.
        /// </summary>
        public class CFOPDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Differs from the other two constructors only in its names and its fifth argument,
            /// which is true here and false in the other two. The connection name, the empty SQL
            /// text and the final 30 match them.
            /// </summary>
            public CFOPDataSource() : 
                    base("DBBeldelinConnection", "CFOP", "CFOP", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// The value that item rows link to. GetCFOP_SqlCommand has no where clause, so this
            /// source holds every code in cdcfop, not only those the printed invoice uses.
            /// </summary>
            public virtual string CODCFOP
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Returns the same column that ParentCFOPRelation.NATUREZA reads, but from this
            /// source's current row rather than from an item's parent row.
            /// </summary>
            public virtual string NATUREZA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The last of the three columns. A column added to GetCFOP_SqlCommand needs a matching
            /// property here and in ParentCFOPRelation.
            /// </summary>
            public virtual string APURAR
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["APURAR"], typeof(string), true)));
                }
            }
        }
    }
}
