#pragma warning disable 1591

namespace Reports {
	
	
	/// <summary>
	/// Relat?rio gerado pelo Stimulsoft.Report.Net.
	/// </summary>
	public partial class NotaFiscal : Stimulsoft.Report.StiReport {

        /// <summary>
        /// Rebuilds the header query from the current CodNota text each time the handler runs. The
        /// query therefore uses the code typed at that moment rather than one fixed when the report
        /// was designed.
        /// </summary>
        public void GetFatura_SqlCommand(object sender, System.EventArgs e) {
            // The typed code goes inside a quoted literal with every single quote doubled, so 12'3
            // becomes '12''3' and cannot end the literal early. A null text becomes an empty
            // string, which gives codnota = ''. Rows with status 'CA' are left out, so a code
            // whose only row has that status yields no header. The column names selected here are
            // the names the typed getters below look up. Renaming or dropping one here breaks that
            // getter at run time, not at compile time.
            this.Fatura.SqlCommand = "select\r\n\tCODNOTA, IDNFFAT, TIPOES, DTEMISSAO, DTSAIDA, HRSAIDA, \r\n\tCODCLI, NOMECLI, CL" +
    "I_CNPJ, CLI_CPF, CLI_IE, CLI_RG,\r\n\r\n\tENDENTRG, COMPLENTRG, BAIRROENTRG, CIDADEENTR" +
    "G, UFENTRG, CEPENTRG,\r\n\tTELENTRG,\r\n\tALIQISS, TOTVLRFRETE, TOTVLRSEGURO, TOTVLROUTR" +
    "ASDESP, TOTBASEICMS, \r\n\tTOTVLRICMS, TOTBASEICMSSUBST, TOTVLRICMSSUBST, TOTBASEIPI," +
    " TOTVLRIPI,\r\n\tTOTBASEISS, TOTVLRISS, TOTVLRACRES, TOTVLRDESC, TOTVLRSERVICOS, \r\n\tT" +
    "OTVLRMERCADORIAS, TOTVLRNOTA,\r\n\tCODTRANS, RAZAOTRANS, CONTAFRETE, PLACATRANS, UFT" +
    "RANS, CNPJTRANS,\r\n\tENDTRANS, CIDADETRANS, IETRANS, QTDEFRETE, ESPECIEFRETE, MARCAF" +
    "RETE,\r\n\tNRFRETE, PESOBRUTOFRETE, PESOLIQFRETE, NRPAGINAS,NRCASAENTRG,\r\n\tOBSNOTA\r\n" +
    "  from \r\n      nffat\r\n\r\n\t\t   \r\n\r\n\t\r\nwhere\r\n   codnota = \'" +
    (this.ToString(this.CodNota.Text) ?? string.Empty).Replace("\'", "\'\'") +
    "\' and\r\n   status <> \'CA\'";
        }

        /// <summary>
        /// Builds the item query. It has no where clause, so it returns grouped items from every
        /// row of nffatitem. Only the columns listed here can be read from FaturaItem rows.
        /// </summary>
        public void GetFaturaItem_SqlCommand(object sender, System.EventArgs e) {
            // Rows that match on every grouped column collapse into one line, and their quantity
            // and value are summed into qtdetotal and totalitem. Example: two rows with the same
            // product, price and page, with qtde 2 and 3 and vlrtotal 20 and 30, print once with
            // qtdetotal 5 and totalitem 50. Any difference in a grouped column, such as nrpagina
            // or nrserie, keeps the rows apart. Every non-aggregated column in the select must
            // also appear in the group by, or the database rejects the query.
            this.FaturaItem.SqlCommand = "select \r\n\titem.idnffat, item.codvend, item.codprod, item.codbarra, item.codcfop" +
    ",\r\n\titem.descricao, item.unidade, item.precovend,  \r\n\titem.vlrdescunit, item.vlra" +
    "cresunit, item.aliqicms, sum(item.vlricms) as vlricms, \r\n\titem.aliqipi, item.sittrib, item.nrpag" +
    "ina,\r\n\titem.nrserie, item.receita,\r\n    sum(item.qtde) as qtdetotal, \t\r\n\tsum(ite" +
    "m.vlrtotal) as totalitem\r\n\t\r\n   from nffatitem item\r\n\r\ngroup by\r\n   item.codbarr" +
    "a, item.descricao, item.nrpagina,\r\n   item.idnffat, item.codvend, item.codprod, \r" +
    "\n   item.codcfop, item.unidade, item.precovend,\r\n   item.vlrdescunit, item.vlrac" +
    "resunit, item.aliqicms, item.vlricms, \r\n   item.aliqipi, item.sittrib, item.nrse" +
    "rie, item.receita";
        }

        /// <summary>
        /// Loads the whole cdcfop table with no filter, so every code and its natureza text are
        /// available for lookup.
        /// </summary>
        public void GetCFOP_SqlCommand(object sender, System.EventArgs e) {
            // The table is read whole and unordered, so a code appears as many times as cdcfop
            // holds it, in the order the database returns. Its codcfop column has the same name as
            // item.codcfop in the item query, and that shared value is what a lookup between the
            // two sources can match on.
            this.CFOP.SqlCommand = "select codcfop, natureza\r\nfrom cdcfop";
        }

        /// <summary>
        /// Loads rows limited only by the two fixed literals on idlanctelas and tipotrans. This
        /// text has no invoice filter, so every row matching both literals is returned. The rows
        /// carry idref and nrseqparc alongside the due date and amount.
        /// </summary>
        public void GetFinanceiro_SqlCommand(object sender, System.EventArgs e) {
            // Both filters are constants inside the text, so the same rows load whatever CodNota
            // holds, and only editing these literals changes them. There is no order by clause, so
            // rows arrive in whatever order the database chooses. A layout that needs them by
            // dtvenc or nrseqparc has to sort them itself.
            this.Financeiro.SqlCommand = "select nrtitulo, dtvenc, vlrtitulo, idref, nrseqparc\r\nfrom lanc_fin\r\n\r\nwhere\r\n" +
    "   idlanctelas = \'F\' and\r\n   tipotrans = \'C\'\r\n   ";
        }
        
        /// <summary>
        /// Typed view over a row of the Fatura header. Each property reads one column by name and
        /// converts it with StiReport.ChangeType before casting. The column names must therefore
        /// match the names produced by the Fatura query exactly.
        /// </summary>
        public class ParentFaturaRelation : Stimulsoft.Report.Dictionary.StiDataRow {

            /// <summary>
            /// Wraps an existing row by handing it to the StiDataRow base. The class declares no
            /// fields of its own, so every getter reads through the indexer of that wrapped row at
            /// the moment it is called.
            /// </summary>
            public ParentFaturaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            /// <summary>
            /// Exposed as int, although the header query compares codnota with the quoted text of
            /// CodNota.
            /// </summary>
            public virtual int CODNOTA {
                // Nothing is cached. Each read looks the column up by name and converts it again,
                // so reading the same property several times in one band repeats that work each
                // time.
                get {
                    // The result of ChangeType is unboxed with a cast to int. Any result other
                    // than a boxed int makes the cast throw.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            /// <summary>
            /// The item query also selects this value, as item.idnffat.
            /// </summary>
            public virtual int IDNFFAT {
                get {
                    // Unboxing to int accepts only a boxed int. If ChangeType hands back null, the
                    // cast throws NullReferenceException instead of yielding zero.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Read as text, so the stored code reaches the layout unchanged. The string cast
            /// passes a null result through as null instead of throwing, unlike the numeric and
            /// date getters.
            /// </summary>
            public virtual string TIPOES {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The departure date (DTSAIDA) and departure time (HRSAIDA) are two separate columns,
            /// read as DateTime and TimeSpan respectively.
            /// </summary>
            public virtual System.DateTime DTEMISSAO {
                get {
                    // Unboxing to DateTime: if ChangeType returns null, this cast throws
                    // NullReferenceException, so the read fails instead of printing a blank date.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// To print the departure as one moment, combine the two properties as DTSAIDA.Date +
            /// HRSAIDA. For example, a TimeSpan of 14:30:00 added to a date at midnight gives that
            /// date at 14:30.
            /// </summary>
            public virtual System.DateTime DTSAIDA {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.TimeSpan HRSAIDA {
                get {
                    // Unboxing cast to TimeSpan. A converted value of any other type throws
                    // InvalidCastException, and a null result throws NullReferenceException.
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            /// <summary>
            /// CODCLI is converted to int, while the CLI_ fields below stay text. A value that does
            /// not come back from ChangeType as a boxed int fails at this read.
            /// </summary>
            public virtual int CODCLI {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            public virtual string NOMECLI {
                get {
                    // A string getter never throws on the cast itself. A null result simply prints
                    // as nothing, where the numeric getters of the same row would throw.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOMECLI"], typeof(string), true)));
                }
            }
            /// <summary>
            /// CNPJ, CPF, IE and RG are read as text, so their stored form reaches the layout
            /// unchanged.
            /// </summary>
            public virtual string CLI_CNPJ {
                get {
                    // No masking and no digit stripping happen here. The text is returned exactly
                    // as the conversion yields it, so any separators are kept if they are stored,
                    // and absent if not.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CNPJ"], typeof(string), true)));
                }
            }
            public virtual string CLI_CPF {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CPF"], typeof(string), true)));
                }
            }
            public virtual string CLI_IE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_IE"], typeof(string), true)));
                }
            }
            public virtual string CLI_RG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_RG"], typeof(string), true)));
                }
            }
            /// <summary>
            /// ENDENTRG through TELENTRG form one block of text fields read the same way.
            /// NRCASAENTRG, which the query selects with them, is read as int further down.
            /// </summary>
            public virtual string ENDENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true)));
                }
            }
            public virtual string COMPLENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true)));
                }
            }
            public virtual string BAIRROENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true)));
                }
            }
            public virtual string CIDADEENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true)));
                }
            }
            public virtual string UFENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UFENTRG"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Kept as text, so a leading zero in the stored value survives. Converted to a number,
            /// 01234567 would come out as 1234567.
            /// </summary>
            public virtual string CEPENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true)));
                }
            }
            public virtual string TELENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TELENTRG"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Rates and amounts from here on are read as decimal, so monetary values avoid binary
            /// floating-point rounding.
            /// </summary>
            public virtual decimal ALIQISS {
                // The value is returned without scaling or rounding. Any arithmetic on it, such as
                // applying it to TOTBASEISS, is left to whoever reads it.
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRFRETE {
                // Unboxing to decimal accepts only a boxed decimal. A boxed double would throw
                // InvalidCastException, so the conversion step has to produce decimal for this
                // read to succeed.
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRSEGURO {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLROUTRASDESP {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// TOTBASEICMS and TOTVLRICMS are read independently. Nothing here checks one against
            /// the other, or against the summed vlricms of the item rows.
            /// </summary>
            public virtual decimal TOTBASEICMS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRICMS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// The substitution base and value are two separate columns. Like the plain ICMS pair
            /// above, they are not combined or cross-checked in this class.
            /// </summary>
            public virtual decimal TOTBASEICMSSUBST {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRICMSSUBST {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// The IPI base is returned as stored. This getter does not recompute it from the item
            /// lines, whose aliqipi the item query selects.
            /// </summary>
            public virtual decimal TOTBASEIPI {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRIPI {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEISS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Read as its own column. The ISS value is not derived here from ALIQISS and
            /// TOTBASEISS, so stored data that disagrees with those two prints as it is.
            /// </summary>
            public virtual decimal TOTVLRISS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// TOTVLRACRES and TOTVLRDESC come back as stored, with no sign applied. Nothing in
            /// this class adds or subtracts them from any other total.
            /// </summary>
            public virtual decimal TOTVLRACRES {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRDESC {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRSERVICOS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRMERCADORIAS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// This total is read from the header row, not computed from the other TOT columns or
            /// from the item lines. Decimal keeps such sums exact: 0.1m + 0.2m is exactly 0.3m,
            /// where double arithmetic gives 0.30000000000000004.
            /// </summary>
            public virtual decimal TOTVLRNOTA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Read as int, unlike the TRANS text fields around it. So a null conversion result
            /// here throws on unboxing, where RAZAOTRANS in the same row would just be null.
            /// </summary>
            public virtual int CODTRANS {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODTRANS"], typeof(int), true)));
                }
            }
            public virtual string RAZAOTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOTRANS"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Kept as a string even though it sits among codes and amounts. Whatever characters
            /// the column stores reach the layout unchanged.
            /// </summary>
            public virtual string CONTAFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONTAFRETE"], typeof(string), true)));
                }
            }
            public virtual string PLACATRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PLACATRANS"], typeof(string), true)));
                }
            }
            public virtual string UFTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UFTRANS"], typeof(string), true)));
                }
            }
            public virtual string CNPJTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJTRANS"], typeof(string), true)));
                }
            }
            public virtual string ENDTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDTRANS"], typeof(string), true)));
                }
            }
            public virtual string CIDADETRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADETRANS"], typeof(string), true)));
                }
            }
            public virtual string IETRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IETRANS"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Read as decimal rather than int, so a fractional value such as 2.5 passes through
            /// unchanged instead of needing an integral result.
            /// </summary>
            public virtual decimal QTDEFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true)));
                }
            }
            public virtual string ESPECIEFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESPECIEFRETE"], typeof(string), true)));
                }
            }
            public virtual string MARCAFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MARCAFRETE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Kept as text although it sits beside numeric fields, so any non-digit characters in
            /// the stored value pass through.
            /// </summary>
            public virtual string NRFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRFRETE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// PESOBRUTOFRETE and PESOLIQFRETE are independent decimals. Nothing here checks that
            /// one is not larger than the other.
            /// </summary>
            public virtual decimal PESOBRUTOFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true)));
                }
            }
            public virtual decimal PESOLIQFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// The item query groups on nrpagina, so lines on different pages stay separate rows.
            /// </summary>
            public virtual int NRPAGINAS {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Read as int, so it cannot carry a suffix such as 12A the way the string address
            /// fields around ENDENTRG could.
            /// </summary>
            public virtual int NRCASAENTRG {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Property order in this class has no effect. Each getter looks its column up by name,
            /// not by position in the header select.
            /// </summary>
            public virtual string OBSNOTA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSNOTA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over a row of the CFOP source, carrying the code and its natureza text as
        /// strings read by column name.
        /// </summary>
        public class ParentCFOPRelation : Stimulsoft.Report.Dictionary.StiDataRow {

            /// <summary>
            /// Wraps a CFOP row in the same way as the header relations. It holds no state beyond
            /// the row passed to the base.
            /// </summary>
            public ParentCFOPRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            /// <summary>
            /// Read as string, so a code keeps its stored form. If it is compared with item.codcfop
            /// as text, 5102 and 5.102 are different keys.
            /// </summary>
            public virtual string CODCFOP {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The text paired with each code. A null result passes through the string cast as
            /// null.
            /// </summary>
            public virtual string NATUREZA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NATUREZA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Second typed view over the same header columns as ParentFaturaRelation, with identical
        /// names and types. A column added to or renamed in the header query needs the same change
        /// in both classes and in FaturaDataSource.
        /// </summary>
        public class ParentFatura1Relation : Stimulsoft.Report.Dictionary.StiDataRow {

            /// <summary>
            /// Same constructor pattern as ParentFaturaRelation. The row goes to the base, and
            /// every getter below reads from it.
            /// </summary>
            public ParentFatura1Relation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            /// <summary>
            /// Each getter here repeats its twin in ParentFaturaRelation, casts included. A type
            /// change to a column, such as CODNOTA becoming text, has to be made in both classes,
            /// or the two views will throw or disagree on the same row.
            /// </summary>
            public virtual int CODNOTA {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            public virtual int IDNFFAT {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            public virtual string TIPOES {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            public virtual System.DateTime DTEMISSAO {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.DateTime DTSAIDA {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Same TimeSpan unboxing as the twin getter, so both classes fail together if HRSAIDA
            /// stops converting to TimeSpan.
            /// </summary>
            public virtual System.TimeSpan HRSAIDA {
                get {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            public virtual int CODCLI {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            public virtual string NOMECLI {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOMECLI"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Returned as raw text, exactly like the twin in ParentFaturaRelation, so both views
            /// print the same stored form.
            /// </summary>
            public virtual string CLI_CNPJ {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CNPJ"], typeof(string), true)));
                }
            }
            public virtual string CLI_CPF {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CPF"], typeof(string), true)));
                }
            }
            public virtual string CLI_IE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_IE"], typeof(string), true)));
                }
            }
            public virtual string CLI_RG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_RG"], typeof(string), true)));
                }
            }
            public virtual string ENDENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true)));
                }
            }
            public virtual string COMPLENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true)));
                }
            }
            public virtual string BAIRROENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true)));
                }
            }
            public virtual string CIDADEENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true)));
                }
            }
            public virtual string UFENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UFENTRG"], typeof(string), true)));
                }
            }
            public virtual string CEPENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true)));
                }
            }
            public virtual string TELENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TELENTRG"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Same decimal read as in the other header view. A null conversion result throws on
            /// unboxing here too.
            /// </summary>
            public virtual decimal ALIQISS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRSEGURO {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLROUTRASDESP {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEICMS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRICMS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEICMSSUBST {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRICMSSUBST {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEIPI {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRIPI {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEISS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRISS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRACRES {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRDESC {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRSERVICOS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRMERCADORIAS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Read from the header row as stored, not summed from the item rows. Both header views
            /// therefore show the same stored total.
            /// </summary>
            public virtual decimal TOTVLRNOTA {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            public virtual int CODTRANS {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODTRANS"], typeof(int), true)));
                }
            }
            public virtual string RAZAOTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOTRANS"], typeof(string), true)));
                }
            }
            public virtual string CONTAFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONTAFRETE"], typeof(string), true)));
                }
            }
            public virtual string PLACATRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PLACATRANS"], typeof(string), true)));
                }
            }
            public virtual string UFTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UFTRANS"], typeof(string), true)));
                }
            }
            public virtual string CNPJTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJTRANS"], typeof(string), true)));
                }
            }
            public virtual string ENDTRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDTRANS"], typeof(string), true)));
                }
            }
            public virtual string CIDADETRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADETRANS"], typeof(string), true)));
                }
            }
            public virtual string IETRANS {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IETRANS"], typeof(string), true)));
                }
            }
            public virtual decimal QTDEFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true)));
                }
            }
            public virtual string ESPECIEFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESPECIEFRETE"], typeof(string), true)));
                }
            }
            public virtual string MARCAFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MARCAFRETE"], typeof(string), true)));
                }
            }
            public virtual string NRFRETE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRFRETE"], typeof(string), true)));
                }
            }
            public virtual decimal PESOBRUTOFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true)));
                }
            }
            public virtual decimal PESOLIQFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Read as int, so a null or non-integral conversion result fails here, just as it does
            /// in the twin getter.
            /// </summary>
            public virtual int NRPAGINAS {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true)));
                }
            }
            public virtual int NRCASAENTRG {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASAENTRG"], typeof(int), true)));
                }
            }
            /// <summary>
            /// The only free-text field at the end of the header select. The string cast lets a
            /// null result through.
            /// </summary>
            public virtual string OBSNOTA {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSNOTA"], typeof(string), true)));
                }
            }
        }
        
        public partial class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource {
            
            /// <summary>
            /// Binds to the connection named DBBeldelinConnection, which must exist under that name
            /// in the report dictionary; both the name and the alias are Fatura. The SQL text
            /// passed here is empty, and GetFatura_SqlCommand supplies it.
            /// </summary>
            public FaturaDataSource() : 
                    base("DBBeldelinConnection", "Fatura", "Fatura", "", false, false, 30) {
            }
            /// <summary>
            /// Uses the same column names and conversions as the relation classes, but reads the
            /// data source's current row.
            /// </summary>
            public virtual int CODNOTA {
                // Same lookup as the relation getters, but through this source's own indexer. The
                // value therefore changes as the source moves from row to row, and nothing is kept
                // between reads.
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            public virtual int IDNFFAT {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDNFFAT"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Read as text. Any comparison against it in the layout has to use the stored
            /// characters exactly, because no trimming or case change happens here.
            /// </summary>
            public virtual string TIPOES {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPOES"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The DateTime keeps whatever time part the column stores. A date-only display format
            /// hides that time part, but an equality test against a plain date would not match a
            /// value carrying 10:15.
            /// </summary>
            public virtual System.DateTime DTEMISSAO {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.DateTime DTSAIDA {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }
            public virtual System.TimeSpan HRSAIDA {
                get {
                    // Same unboxing rule as the relation getters: only a boxed TimeSpan passes
                    // this cast.
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true)));
                }
            }
            /// <summary>
            /// Unboxing to int: if ChangeType returns null, this read throws NullReferenceException
            /// instead of yielding zero.
            /// </summary>
            public virtual int CODCLI {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            public virtual string NOMECLI {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NOMECLI"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Returned as the conversion yields it, with no formatting, matching what the relation
            /// classes return for the same column.
            /// </summary>
            public virtual string CLI_CNPJ {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CNPJ"], typeof(string), true)));
                }
            }
            public virtual string CLI_CPF {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_CPF"], typeof(string), true)));
                }
            }
            public virtual string CLI_IE {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_IE"], typeof(string), true)));
                }
            }
            public virtual string CLI_RG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CLI_RG"], typeof(string), true)));
                }
            }
            /// <summary>
            /// One of the text fields read the same way as in the relation classes. A null result
            /// stays null.
            /// </summary>
            public virtual string ENDENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDENTRG"], typeof(string), true)));
                }
            }
            public virtual string COMPLENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true)));
                }
            }
            public virtual string BAIRROENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true)));
                }
            }
            public virtual string CIDADEENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true)));
                }
            }
            public virtual string UFENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UFENTRG"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Kept as text, so leading zeros survive. As a number, 01234567 would become 1234567.
            /// </summary>
            public virtual string CEPENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEPENTRG"], typeof(string), true)));
                }
            }
            public virtual string TELENTRG {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TELENTRG"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Returned unscaled and unrounded, so any percentage arithmetic happens wherever the
            /// value is used.
            /// </summary>
            public virtual decimal ALIQISS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Decimal unboxing accepts only a boxed decimal, so the conversion has to produce
            /// exactly that type for this read to succeed.
            /// </summary>
            public virtual decimal TOTVLRFRETE {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLRSEGURO {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTVLROUTRASDESP {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEICMS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Read alone, with no check against TOTBASEICMS or against the item rows' summed
            /// vlricms.
            /// </summary>
            public virtual decimal TOTVLRICMS {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal TOTBASEICMSSUBST {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Like every decimal getter, this one throws if ChangeType returns null, because null
            /// cannot be unboxed to decimal. A string getter in the same place would just return
            /// null.
            /// </summary>
            public virtual decimal TOTVLRICMSSUBST {
                get {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }
        }
    }
}

#pragma warning restore 1591
