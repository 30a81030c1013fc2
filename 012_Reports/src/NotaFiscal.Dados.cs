/*
 * Builds a report from three SQL sources that share one connection: a header for a single invoice,
 * its product lines, and a lookup table of CFOP codes. Just before each source is filled, the
 * engine calls a handler that writes that source's command. Only the header command depends on
 * user input, the number typed into the CodNota dialog box, so that box must be filled first. The
 * item command sums quantities and totals per product and page, and the lookup command loads its
 * whole table. Nested row classes give each column a typed property. An item row reaches its
 * header row and its CFOP row through two named relations, not through SQL joins.
 */
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace Reports
{
    /// <summary>
    /// Report class kept in step with the designer. The members below are regenerated from the
    /// report template, so hand edits inside the designer regions are overwritten.
    /// </summary>
    public class NotaFiscal : Stimulsoft.Report.StiReport    
    {
        #region StiReport Designer generated members variables (don't modify!)
        /// <summary>
        /// Dialog text box holding the invoice number. Its Text is read when the header query is
        /// built.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodNota;
        /// <summary>
        /// Header source. GetFatura_SqlCommand writes to this.Fatura.SqlCommand, so this field must
        /// point at the live FaturaDataSource when the engine raises that event. If the field were
        /// null, the handler would throw NullReferenceException.
        /// </summary>
        public global::Reports.NotaFiscal.FaturaDataSource Fatura;
        /// <summary>
        /// Item source. Its typed rows expose Fatura and CFOP properties, so report expressions
        /// start from an item and climb to the header and lookup rows. The header row classes have
        /// no property that leads back down to the items.
        /// </summary>
        public global::Reports.NotaFiscal.FaturaItemDataSource FaturaItem;
        /// <summary>
        /// Lookup source. Its handler builds a command with no filter, so the same rows are loaded
        /// whichever invoice number is typed.
        /// </summary>
        public global::Reports.NotaFiscal.CFOPDataSource CFOP;
        #endregion StiReport Designer generated members variables


        #region StiReport Designer generated members properties
        #endregion StiReport Designer generated members properties

        #region StiReport Designer generated methods (don't modify!)
        /// <summary>
        /// The engine calls this handler to set the Fatura command just before that source is
        /// filled. It reads CodNota.Text at that moment, so the text box must already hold the
        /// user's value when the report is rendered.
        /// </summary>
        public void GetFatura_SqlCommand(object sender, System.EventArgs e)
        {
            // The header query keeps only the invoice whose number was typed into CodNota, and
            // skips rows whose status is 'CA'. The typed text is placed inside a quoted SQL
            // literal. Every single quote in it is doubled, so the text stays one literal; for
            // example, 12'3 is sent as '12''3'. A null text is turned into an empty string first,
            // so the concatenation never sees null.
            this.Fatura.SqlCommand = @"select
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
   codnota = '"+(this.ToString(this.CodNota.Text) ?? "").Replace("'", "''")+ @"' and
   status <> 'CA'";
            // The command string is rebuilt on every call and replaces whatever SqlCommand held
            // before. Rendering again after typing another number in CodNota therefore sends a
            // fresh filter. The typed text is compared with codnota as a quoted literal, even
            // though the row classes read CODNOTA as int, so the match depends on the database
            // converting that text. A row whose status is null is also dropped, because null <>
            // 'CA' evaluates to unknown in SQL, not true.
            ;
        }

        /// <summary>
        /// Sets the FaturaItem command before that source is filled. Unlike the header query, this
        /// one reads nothing from the dialog.
        /// </summary>
        public void GetFaturaItem_SqlCommand(object sender, System.EventArgs e)
        {
            // Item rows are grouped on every non-aggregated column in the select list, and qtde
            // and vlrtotal are summed. For example, two rows for the same product on the same
            // page, with quantities 2 and 3 and totals 10.00 and 15.00, print as one line with
            // qtdetotal 5 and totalitem 25.00. The same product on two different nrpagina values
            // stays as two lines, so page placement is kept. A column added to the select list
            // without an aggregate must also be added to the group by, or the database rejects the
            // query. The commented-out columns are disabled in both lists together and must stay
            // that way to keep the lists matched.
            this.FaturaItem.SqlCommand = @"select 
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
   item.aliqipi, item.sittrib";
            // The item command has no where clause, so the SQL alone does not limit items to the
            // invoice typed in CodNota. The only link to the header shown here is the
            // FaturaFaturaItens relation read by FaturaItemDataSource.Fatura. Because idnffat is
            // one of the grouped columns, rows from different invoices are never summed into one
            // line.
            ;
        }

        /// <summary>
        /// Writes a fixed command on each call. It reads nothing from the dialog or the other
        /// sources, so the lookup rows are the same on every render. The handler has the same
        /// object and EventArgs signature as the two handlers above and uses neither argument.
        /// </summary>
        public void GetCFOP_SqlCommand(object sender, System.EventArgs e)
        {
            // The CR/LF inside the command is only whitespace between the select list and the from
            // clause. The whole table of operation codes is loaded so that each item's code can be
            // looked up.
            this.CFOP.SqlCommand = "select codcfop, natureza\r\nfrom cdcfop";
            ;
        }

        /// <summary>
        /// Typed view of the header row reached from an item row. Its columns and types mirror
        /// FaturaDataSource one for one, so a column added to the header query needs a property in
        /// both classes.
        /// </summary>
        public class ParentFaturaRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the row that GetParentData returns for the FaturaFaturaItens relation. The
            /// wrapper adds only typed getters, and each getter reads the base row by column name
            /// on every access, so this class stores no values of its own.
            /// </summary>
            public ParentFaturaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }

            /// <summary>
            /// In every getter of this class, the cast to StiDataRow selects the base class's
            /// string indexer explicitly. It is an upcast, so it cannot fail for an instance of
            /// this class.
            /// </summary>
            public virtual int CODNOTA
            {
                get{
                    // The true argument makes ChangeType convert a database null to the target
                    // type's default. For example, a null CODNOTA reads as 0 here rather than
                    // throwing on the cast.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CODNOTA"], typeof(int), true);
                    ;
                }
            }

            public virtual int CODFORM
            {
                get{
                    // (int) is an unboxing cast, so it succeeds only when ChangeType returns a
                    // boxed int exactly. A boxed long or decimal would throw InvalidCastException
                    // even if the number fits. Passing typeof(int) to ChangeType is what makes the
                    // returned value match the cast, so the typeof argument and the cast must
                    // always be changed together.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CODFORM"], typeof(int), true);
                    ;
                }
            }

            /// <summary>
            /// IDNFFAT is selected by both the header query and the item query, and it is the
            /// column the two row sets have in common.
            /// </summary>
            public virtual int IDNFFAT
            {
                get{
                    return (int)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["IDNFFAT"], typeof(int), true);
                    ;
                }
            }

            public virtual string TIPOES
            {
                get{
                    // With the null conversion, a null string column comes back as null. The
                    // report expressions that print it must tolerate that.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TIPOES"], typeof(string), true);
                    ;
                }
            }

            public virtual System.DateTime DTEMISSAO
            {
                get{
                    // A null date converts to DateTime's default value, so a missing DTEMISSAO
                    // prints as that default rather than as an empty field.
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["DTEMISSAO"], typeof(System.DateTime), true);
                    ;
                }
            }

            public virtual System.DateTime DTSAIDA
            {
                get{
                    // DTSAIDA and HRSAIDA arrive as two separate values, a DateTime and a
                    // TimeSpan. To print them as one moment, an expression must combine them, for
                    // example DTSAIDA.Date + HRSAIDA. Because a null in either column reads as its
                    // type's default value, a missing time adds nothing to the date.
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["DTSAIDA"], typeof(System.DateTime), true);
                    ;
                }
            }

            public virtual System.TimeSpan HRSAIDA
            {
                get{
                    // HRSAIDA is cast to TimeSpan. The column must therefore convert to a time of
                    // day, not to a full date and time, or the cast throws.
                    return (System.TimeSpan)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["HRSAIDA"], typeof(System.TimeSpan), true);
                    ;
                }
            }

            public virtual int CODCLI
            {
                get{
                    return (int)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CODCLI"], typeof(int), true);
                    ;
                }
            }

            public virtual string NOMECLI
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["NOMECLI"], typeof(string), true);
                    ;
                }
            }

            public virtual string CLI_CNPJ
            {
                get{
                    // The document numbers are read as strings, so leading zeros are kept. If such
                    // a column were converted to int instead, text such as 0123 would come back as
                    // 123.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CLI_CNPJ"], typeof(string), true);
                    ;
                }
            }

            /// <summary>
            /// CLI_CNPJ and CLI_CPF are read independently of each other. When the header holds
            /// only one of them, the other returns whatever the database stored for it, null or
            /// empty text.
            /// </summary>
            public virtual string CLI_CPF
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CLI_CPF"], typeof(string), true);
                    ;
                }
            }

            public virtual string CLI_IE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CLI_IE"], typeof(string), true);
                    ;
                }
            }

            public virtual string CLI_RG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CLI_RG"], typeof(string), true);
                    ;
                }
            }

            public virtual string ENDENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["ENDENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string COMPLENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["COMPLENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string BAIRROENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["BAIRROENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string CIDADEENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CIDADEENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string UFENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["UFENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string CEPENTRG
            {
                get{
                    // Like the document numbers, CEPENTRG stays text, so any separator stored
                    // inside it, such as a dash, is printed exactly as stored.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CEPENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string TELENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TELENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual decimal ALIQISS
            {
                get{
                    // Money and rate columns are read as decimal, so totals keep exact decimal
                    // cents when summed in the report.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["ALIQISS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRFRETE
            {
                get{
                    // Every TOT column is read exactly as it is stored in nffat. Nothing in this
                    // class recomputes a total from the item rows, so a header total and the sum
                    // of TOTALITEM over the items are separate figures.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRSEGURO
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRSEGURO"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLROUTRASDESP
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLROUTRASDESP"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEICMS
            {
                get{
                    // Each base and value pair, such as TOTBASEICMS with TOTVLRICMS, is read as
                    // two independent columns. The class does not check that the value matches the
                    // base multiplied by any rate.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTBASEICMS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRICMS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRICMS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEICMSSUBST
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTBASEICMSSUBST"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRICMSSUBST
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRICMSSUBST"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEIPI
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTBASEIPI"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRIPI
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRIPI"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEISS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTBASEISS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRISS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRISS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRACRES
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRACRES"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRDESC
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRDESC"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRSERVICOS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRSERVICOS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRMERCADORIAS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRMERCADORIAS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRNOTA
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["TOTVLRNOTA"], typeof(decimal), true);
                    ;
                }
            }

            public virtual int CODTRANS
            {
                get{
                    // A null CODTRANS reads as 0, the same as a stored 0, so through this property
                    // the two cases cannot be told apart.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CODTRANS"], typeof(int), true);
                    ;
                }
            }

            public virtual string RAZAOTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["RAZAOTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string CONTAFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CONTAFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual string PLACATRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["PLACATRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string UFTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["UFTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string CNPJTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CNPJTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string ENDTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["ENDTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string CIDADETRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CIDADETRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string IETRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["IETRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual decimal QTDEFRETE
            {
                get{
                    // QTDEFRETE is decimal rather than int, so a fractional count such as 2.5
                    // comes through unchanged instead of failing or being cut to 2.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["QTDEFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual string ESPECIEFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["ESPECIEFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual string MARCAFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["MARCAFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual string NRFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["NRFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual decimal PESOBRUTOFRETE
            {
                get{
                    // The two weight columns are read separately as decimals. Nothing here relates
                    // PESOBRUTOFRETE to PESOLIQFRETE or checks that one is larger than the other.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["PESOBRUTOFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal PESOLIQFRETE
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["PESOLIQFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual int NRPAGINAS
            {
                get{
                    // NRPAGINAS is read as int. A null converts to 0.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["NRPAGINAS"], typeof(int), true);
                    ;
                }
            }

            public virtual int NRCASAENTRG
            {
                get{
                    // NRCASAENTRG is typed int, so a house number containing letters in the
                    // database fails to convert here.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["NRCASAENTRG"], typeof(int), true);
                    ;
                }
            }

            public virtual string OBSNOTA
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["OBSNOTA"], typeof(string), true);
                    ;
                }
            }
        }

        /// <summary>
        /// Typed view of the operation-code row reached from an item through CODCFOP. It holds the
        /// code and its description, natureza.
        /// </summary>
        public class ParentCFOPRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Works like the ParentFaturaRelation constructor: the row from GetParentData is
            /// passed to the base constructor, and the two getters below read it by column name.
            /// </summary>
            public ParentCFOPRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }

            public virtual string CODCFOP
            {
                get{
                    // CODCFOP is read as a string on both sides of the relation, so the lookup
                    // compares text, and any leading zeros or padding must agree.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["CODCFOP"], typeof(string), true);
                    ;
                }
            }

            public virtual string NATUREZA
            {
                get{
                    // NATUREZA reaches an item only through this wrapper, because the item query
                    // selects codcfop but not natureza.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataRow)this)["NATUREZA"], typeof(string), true);
                    ;
                }
            }
        }

        /// <summary>
        /// Header source. At most the rows for one invoice number are loaded, because the query is
        /// filtered on codnota.
        /// </summary>
        public class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The arguments are the connection name "DBSolusConnection", then the source name and
            /// alias "Fatura". The empty fourth argument means the command comes only from
            /// GetFatura_SqlCommand. The last argument is a 30-second command timeout.
            /// </summary>
            public FaturaDataSource() : 
                    base("DBSolusConnection", "Fatura", "Fatura", "", false, false, 30)
            {
            }

            public virtual int CODNOTA
            {
                get{
                    // Each property in this class reads the named column through the source's own
                    // indexer, this[...], rather than through a wrapped row. Conversion and null
                    // handling are the same as in ParentFaturaRelation, so both views of a header
                    // row return the same value for the same column.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true);
                    ;
                }
            }

            public virtual int CODFORM
            {
                get{
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORM"], typeof(int), true);
                    ;
                }
            }

            public virtual int IDNFFAT
            {
                get{
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true);
                    ;
                }
            }

            public virtual string TIPOES
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true);
                    ;
                }
            }

            public virtual System.DateTime DTEMISSAO
            {
                get{
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                    ;
                }
            }

            public virtual System.DateTime DTSAIDA
            {
                get{
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true);
                    ;
                }
            }

            public virtual System.TimeSpan HRSAIDA
            {
                get{
                    return (System.TimeSpan)Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true);
                    ;
                }
            }

            public virtual int CODCLI
            {
                get{
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                    ;
                }
            }

            public virtual string NOMECLI
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NOMECLI"], typeof(string), true);
                    ;
                }
            }

            public virtual string CLI_CNPJ
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CLI_CNPJ"], typeof(string), true);
                    ;
                }
            }

            public virtual string CLI_CPF
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CLI_CPF"], typeof(string), true);
                    ;
                }
            }

            public virtual string CLI_IE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CLI_IE"], typeof(string), true);
                    ;
                }
            }

            public virtual string CLI_RG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CLI_RG"], typeof(string), true);
                    ;
                }
            }

            public virtual string ENDENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string COMPLENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string BAIRROENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string CIDADEENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string UFENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["UFENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string CEPENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual string TELENTRG
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TELENTRG"], typeof(string), true);
                    ;
                }
            }

            public virtual decimal ALIQISS
            {
                get{
                    // ALIQISS is a rate, and the class passes it on without scaling. A stored 5
                    // stays 5, and any division to turn it into a fraction is left to the report
                    // expression that uses it.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRFRETE
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRSEGURO
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLROUTRASDESP
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEICMS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRICMS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEICMSSUBST
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRICMSSUBST
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEIPI
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRIPI
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTBASEISS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRISS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRACRES
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRDESC
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRSERVICOS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRMERCADORIAS
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal TOTVLRNOTA
            {
                get{
                    // TOTVLRNOTA is returned as stored. For example, with TOTVLRMERCADORIAS at
                    // 100.00 and TOTVLRFRETE at 10.00, nothing here checks whether the stored
                    // total is 110.00.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true);
                    ;
                }
            }

            public virtual int CODTRANS
            {
                get{
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODTRANS"], typeof(int), true);
                    ;
                }
            }

            public virtual string RAZAOTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string CONTAFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CONTAFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual string PLACATRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["PLACATRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string UFTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["UFTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string CNPJTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CNPJTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string ENDTRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ENDTRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string CIDADETRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CIDADETRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual string IETRANS
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["IETRANS"], typeof(string), true);
                    ;
                }
            }

            public virtual decimal QTDEFRETE
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual string ESPECIEFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["ESPECIEFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual string MARCAFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["MARCAFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual string NRFRETE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NRFRETE"], typeof(string), true);
                    ;
                }
            }

            public virtual decimal PESOBRUTOFRETE
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal PESOLIQFRETE
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true);
                    ;
                }
            }

            public virtual int NRPAGINAS
            {
                get{
                    // NRPAGINAS is a header column, and this code does not connect it to the
                    // items' NRPAGINA values. The item query groups on its own nrpagina column
                    // without reading this count.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true);
                    ;
                }
            }

            public virtual int NRCASAENTRG
            {
                get{
                    // Columns are looked up by name, so the order of names in the header select
                    // list does not have to match the order of these properties.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true);
                    ;
                }
            }

            public virtual string OBSNOTA
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBSNOTA"], typeof(string), true);
                    ;
                }
            }
        }

        /// <summary>
        /// Item source, built from the grouped query. Each row is one product line per page, with
        /// summed quantity and total.
        /// </summary>
        public class FaturaItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same connection as Fatura, with an empty initial command that is replaced
            /// by GetFaturaItem_SqlCommand.
            /// </summary>
            public FaturaItemDataSource() : 
                    base("DBSolusConnection", "FaturaItem", "FaturaItem", "", false, false, 30)
            {
            }

            public virtual int IDNFFAT
            {
                get{
                    // IDNFFAT is a grouped column, so each item row holds a single value of it.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true);
                    ;
                }
            }

            public virtual int CODPROD
            {
                get{
                    // CODPROD, CODBARRA and DESCRICAO are all grouped columns. If one product has
                    // two different descriptions or bar codes in nffatitem, it prints as two
                    // lines, each with its own sums.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true);
                    ;
                }
            }

            public virtual string CODBARRA
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                    ;
                }
            }

            public virtual string CODCFOP
            {
                get{
                    // This is the child side of the FaturaItem_CFOP relation. Because CODCFOP is a
                    // grouped column, the same product with two different codes prints as two
                    // lines, and each line reaches its own row in CFOP.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                    ;
                }
            }

            public virtual string DESCRICAO
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                    ;
                }
            }

            public virtual string UNIDADE
            {
                get{
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                    ;
                }
            }

            public virtual decimal PRECOVEND
            {
                get{
                    // PRECOVEND is grouped, not summed or averaged. Two rows of the same product
                    // on the same page at 5.00 and 5.50 stay two lines, each with its own
                    // qtdetotal and totalitem. Only rows that agree on price merge into one line.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal ALIQICMS
            {
                get{
                    // ALIQICMS and ALIQIPI are grouped as well, so rows of one product whose rates
                    // differ are never merged into one line.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["ALIQICMS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal VLRICMS
            {
                get{
                    // VLRICMS is sum(vlricms), yet item.vlricms is also in the group by, so only
                    // rows with an equal vlricms merge. For example, two rows of one product on
                    // one page with vlricms 1.50 each become one line with VLRICMS 3.00. With 1.50
                    // and 2.00, they stay two lines that show 1.50 and 2.00.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["VLRICMS"], typeof(decimal), true);
                    ;
                }
            }

            public virtual decimal ALIQIPI
            {
                get{
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["ALIQIPI"], typeof(decimal), true);
                    ;
                }
            }

            public virtual string SITTRIB
            {
                get{
                    // SITTRIB is read as text and is part of the grouping, so two rows that differ
                    // only in SITTRIB print as separate lines.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["SITTRIB"], typeof(string), true);
                    ;
                }
            }

            /// <summary>
            /// NRPAGINA is part of the grouping, so the same product appears once per page on which
            /// it occurs.
            /// </summary>
            public virtual int NRPAGINA
            {
                get{
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINA"], typeof(int), true);
                    ;
                }
            }

            /// <summary>
            /// QTDETOTAL is sum(qtde). Its alias must stay qtdetotal in the query for this column
            /// name to resolve.
            /// </summary>
            public virtual decimal QTDETOTAL
            {
                get{
                    // QTDETOTAL is decimal, so a fractional sum such as 1.5 plus 2.25, which the
                    // database returns as 3.75, stays 3.75 here.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDETOTAL"], typeof(decimal), true);
                    ;
                }
            }

            /// <summary>
            /// TOTALITEM is sum(vlrtotal). Like QTDETOTAL, it depends on the alias in the query.
            /// </summary>
            public virtual decimal TOTALITEM
            {
                get{
                    // TOTALITEM adds up the stored vlrtotal values. It is not computed here from
                    // PRECOVEND and QTDETOTAL.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true);
                    ;
                }
            }

            /// <summary>
            /// Gets the header row for this item through the relation named "FaturaFaturaItens".
            /// The string must match the relation name in the report dictionary exactly, or the
            /// parent row cannot be found.
            /// </summary>
            public virtual global::Reports.NotaFiscal.ParentFaturaRelation Fatura
            {
                get{
                        // Each read calls GetParentData again and wraps the result in a new
                        // ParentFaturaRelation. An expression that reads several header columns
                        // through Fatura therefore repeats the lookup once for each column.
                        return new global::Reports.NotaFiscal.ParentFaturaRelation(this.GetParentData("FaturaFaturaItens"));
                        ;
                }
            }

            /// <summary>
            /// Gets the CFOP row for this item through the relation named "FaturaItem_CFOP", which
            /// links by CODCFOP. The name must match the dictionary entry, and the string columns
            /// on both sides must hold the same text for a match to be found.
            /// </summary>
            public virtual global::Reports.NotaFiscal.ParentCFOPRelation CFOP
            {
                get{
                        // As with Fatura, a new wrapper is built on every access. Reading
                        // CFOP.CODCFOP and then CFOP.NATUREZA performs two separate lookups.
                        return new global::Reports.NotaFiscal.ParentCFOPRelation(this.GetParentData("FaturaItem_CFOP"));
                        ;
                }
            }
        }

        /// <summary>
        /// Lookup source for operation codes. Items reach it through the FaturaItem_CFOP relation,
        /// not by a join in SQL.
        /// </summary>
        public class CFOPDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Unlike the two invoice sources, this source passes true in the fifth argument, which
            /// is the connect-on-start flag of StiSqlSource. The last argument is the command
            /// timeout in seconds.
            /// </summary>
            public CFOPDataSource() : 
                    base("DBSolusConnection", "CFOP", "CFOP", "", true, false, 30)
            {
            }

            public virtual string CODCFOP
            {
                get{
                    // This CODCFOP is the parent key of the FaturaItem_CFOP relation. The source
                    // has no filter, so a code stored twice in cdcfop gives one item more than one
                    // matching parent row.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                    ;
                }
            }

            public virtual string NATUREZA
            {
                get{
                    // NATUREZA is the only other column loaded. Any further field from cdcfop
                    // needs a change to the command in GetCFOP_SqlCommand and a matching property
                    // here.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(string), true);
                    ;
                }
            }
        }
        #endregion StiReport Designer generated methods
    }
}
