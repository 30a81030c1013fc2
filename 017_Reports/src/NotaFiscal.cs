/*
 * Defines a report that lays out invoice data at fixed positions on one page, after a dialog asks
 * for an invoice code. The outer report class owns three SQL data sources on one named connection,
 * typed row wrappers for walking the relations between them, and the layout built in
 * InitializeComponent. The dialog's OK button calls Dictionary.Connect. That fires each source's
 * Connecting handler, which writes its SQL, and the Fatura query reads the CodNota text box, so
 * the box must hold its value before connecting. While rendering, each text component's GetValue
 * handler reads the current Fatura row, for one field through the FatCFOP relation into CFOP, and
 * formats it.
 */
#region StiReport Designer generated code - do not modify
#pragma warning disable 1591
namespace Reports
{
	using Stimulsoft.Report;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Report.Export;	
	using Stimulsoft.Report.Print;	
	using System.Windows.Forms; 		
	
    /// <summary>
    /// Report class holding the data dictionary, the page and dialog components, and the handlers
    /// that feed them. The constructor builds everything, so a new instance is ready to render
    /// without loading a layout from elsewhere.
    /// </summary>
    public class NotaFiscal : Stimulsoft.Report.StiReport
    {
		/// <summary>
		/// Relation created in InitializeComponent that makes CFOP the parent of Fatura on matching
		/// CODCFOP values. Fatura.FatCFOP follows it to show the nature text for the invoice's
		/// code.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentFatCFOP;
		
		/// <summary>
		/// Relation making CFOP the parent of FaturaItem on CODCFOP. FaturaItemDataSource.CFOP
		/// looks it up by the name "FaturaItem_CFOP", which is its first constructor argument.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentCFOP;
		
		/// <summary>
		/// Relation making Fatura the parent of FaturaItem on IDNFFAT. FaturaItemDataSource.Fatura
		/// looks it up by the name "FaturaFaturaItens", so renaming it here means changing that
		/// lookup string too.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiDataRelation ParentFatura;

		#region ParentFaturaRelation

        /// <summary>
        /// Typed view of the Fatura parent row returned when a FaturaItem row follows the
        /// FaturaFaturaItens relation. Its properties mirror FaturaDataSource column for column, so
        /// a column added to one should be added to the other and to the Fatura column list in
        /// InitializeComponent.
        /// </summary>
        public class ParentFaturaRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps an existing data row handed over by GetParentData and reads through it. It
            /// does not query the database itself.
            /// </summary>
            public ParentFaturaRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
                : base(dataRow)
            {
            }
    		
			#region Properties

            /// <summary>
            /// Every property in this class follows one pattern: index the row by column name, pass
            /// the raw value to StiReport.ChangeType with the target type, then cast the result.
            /// The column name string must match the name registered for the source, or the lookup
            /// will not find the value.
            /// </summary>
            public virtual int	CODNOTA
            {
                get
                {
					// The third argument, true, is passed to ChangeType on every typed read in
					// this file. The cast to int then expects ChangeType to hand back a value that
					// is already an int.
					return (int)StiReport.ChangeType(this["CODNOTA"], typeof(int), true);
                }
            }

            public virtual int	CODFORM
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODFORM"], typeof(int), true);
                }
            }

            public virtual int	IDNFFAT
            {
                get
                {
					return (int)StiReport.ChangeType(this["IDNFFAT"], typeof(int), true);
                }
            }

            public virtual string	TIPOES
            {
                get
                {
					return (string)StiReport.ChangeType(this["TIPOES"], typeof(string), true);
                }
            }

            /// <summary>
            /// Read as a full DateTime. Text19 shows this value through a date format service with
            /// the "d" pattern.
            /// </summary>
            public virtual System.DateTime	DTEMISSAO
            {
                get
                {
					return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }

            public virtual System.DateTime	DTSAIDA
            {
                get
                {
					return (System.DateTime)StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true);
                }
            }

            /// <summary>
            /// The column is declared as TimeSpan in the Fatura column list, so this getter and
            /// that declaration must change together.
            /// </summary>
            public virtual System.TimeSpan	HRSAIDA
            {
                get
                {
					return (System.TimeSpan)StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true);
                }
            }

            public virtual int	CODCLI
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }

            public virtual string	NOMECLI
            {
                get
                {
					return (string)StiReport.ChangeType(this["NOMECLI"], typeof(string), true);
                }
            }

            public virtual string	CLI_CNPJ
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_CNPJ"], typeof(string), true);
                }
            }

            public virtual string	CLI_CPF
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_CPF"], typeof(string), true);
                }
            }

            public virtual string	CLI_IE
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_IE"], typeof(string), true);
                }
            }

            public virtual string	CLI_RG
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_RG"], typeof(string), true);
                }
            }

            public virtual string	ENDENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }

            public virtual string	COMPLENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true);
                }
            }

            public virtual string	BAIRROENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }

            public virtual string	CIDADEENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }

            public virtual string	UFENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["UFENTRG"], typeof(string), true);
                }
            }

            public virtual string	CEPENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }

            public virtual string	TELENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["TELENTRG"], typeof(string), true);
                }
            }

            public virtual decimal	ALIQISS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRSEGURO
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLROUTRASDESP
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTBASEICMS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRICMS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTBASEICMSSUBST
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRICMSSUBST
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTBASEIPI
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRIPI
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTBASEISS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRISS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRACRES
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRDESC
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRSERVICOS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRMERCADORIAS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true);
                }
            }

            public virtual decimal	TOTVLRNOTA
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true);
                }
            }

            public virtual int	CODTRANS
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODTRANS"], typeof(int), true);
                }
            }

            public virtual string	RAZAOTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["RAZAOTRANS"], typeof(string), true);
                }
            }

            public virtual string	CONTAFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["CONTAFRETE"], typeof(string), true);
                }
            }

            public virtual string	PLACATRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["PLACATRANS"], typeof(string), true);
                }
            }

            public virtual string	UFTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["UFTRANS"], typeof(string), true);
                }
            }

            public virtual string	CNPJTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["CNPJTRANS"], typeof(string), true);
                }
            }

            public virtual string	ENDTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["ENDTRANS"], typeof(string), true);
                }
            }

            public virtual string	CIDADETRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["CIDADETRANS"], typeof(string), true);
                }
            }

            public virtual string	IETRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["IETRANS"], typeof(string), true);
                }
            }

            public virtual decimal	QTDEFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true);
                }
            }

            public virtual string	ESPECIEFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["ESPECIEFRETE"], typeof(string), true);
                }
            }

            public virtual string	MARCAFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["MARCAFRETE"], typeof(string), true);
                }
            }

            public virtual string	NRFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["NRFRETE"], typeof(string), true);
                }
            }

            public virtual decimal	PESOBRUTOFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true);
                }
            }

            public virtual decimal	PESOLIQFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true);
                }
            }

            public virtual int	NRPAGINAS
            {
                get
                {
					return (int)StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true);
                }
            }

            public virtual string	NRCASAENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["NRCASAENTRG"], typeof(string), true);
                }
            }

            public virtual string	OBSNOTA
            {
                get
                {
					return (string)StiReport.ChangeType(this["OBSNOTA"], typeof(string), true);
                }
            }

            /// <summary>
            /// Key that the FatCFOP relation matches against CFOP.CODCFOP. Text28 prints this value
            /// directly.
            /// </summary>
            public virtual string	CODCFOP
            {
                get
                {
					return (string)StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }

			#endregion

			#region Parent
			/// <summary>
			/// Follows the FatCFOP relation from this Fatura row up to its CFOP parent row.
			/// </summary>
			public virtual ParentFatCFOPRelation FatCFOP
			{
				get
				{
					// A new wrapper is built on every access, so repeated reads within one handler
					// each call GetParentData again.
					return new ParentFatCFOPRelation(GetParentData("FatCFOP"));
				}
			}
			#endregion
        }

		#endregion

		#region ParentCFOPRelation

        /// <summary>
        /// Typed view of the CFOP row reached from a FaturaItem row through the FaturaItem_CFOP
        /// relation. It exposes the same two columns as CFOPDataSource.
        /// </summary>
        public class ParentCFOPRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentCFOPRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
                : base(dataRow)
            {
            }
    		
			#region Properties

            public virtual string	CODCFOP
            {
                get
                {
					return (string)StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }

            public virtual string	NATUREZA
            {
                get
                {
					return (string)StiReport.ChangeType(this["NATUREZA"], typeof(string), true);
                }
            }

			#endregion
        }

		#endregion

		#region ParentFatCFOPRelation

        /// <summary>
        /// Typed view of the CFOP row reached from a Fatura row through FatCFOP. It has the same
        /// shape as ParentCFOPRelation but is a separate type, so each relation path keeps its own
        /// wrapper.
        /// </summary>
        public class ParentFatCFOPRelation: Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentFatCFOPRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
                : base(dataRow)
            {
            }
    		
			#region Properties

            public virtual string	CODCFOP
            {
                get
                {
					return (string)StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }

            public virtual string	NATUREZA
            {
                get
                {
					return (string)StiReport.ChangeType(this["NATUREZA"], typeof(string), true);
                }
            }

			#endregion
        }

		#endregion

        #region Fatura
        
        /// <summary>
        /// SQL source for invoice header rows. Its command text is not fixed here;
        /// GetFatura_SqlCommand writes it each time the source connects.
        /// </summary>
        public class FaturaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			/// <summary>
			/// Arguments: connection name, name in source, name, alias, an empty command to be
			/// filled on Connecting, no connect on start, no reconnect per row, and a 30-second
			/// command timeout.
			/// </summary>
			public FaturaDataSource() : 
					base("DBSolusConnection", "Fatura", "Fatura", "", false, false, 30)
			{
			}

			#region Properties
			
			
			/// <summary>
			/// Invoice code. The Fatura query filters on this column using the number typed into
			/// the CodNota box.
			/// </summary>
			public virtual int	CODNOTA
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODNOTA"], typeof(int), true);
                }
            }

			
			public virtual int	CODFORM
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODFORM"], typeof(int), true);
                }
            }

			
			public virtual int	IDNFFAT
            {
                get
                {
					return (int)StiReport.ChangeType(this["IDNFFAT"], typeof(int), true);
                }
            }

			
			public virtual string	TIPOES
            {
                get
                {
					return (string)StiReport.ChangeType(this["TIPOES"], typeof(string), true);
                }
            }

			
			public virtual System.DateTime	DTEMISSAO
            {
                get
                {
					return (System.DateTime)StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true);
                }
            }

			
			public virtual System.DateTime	DTSAIDA
            {
                get
                {
					return (System.DateTime)StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true);
                }
            }

			
			public virtual System.TimeSpan	HRSAIDA
            {
                get
                {
					return (System.TimeSpan)StiReport.ChangeType(this["HRSAIDA"], typeof(System.TimeSpan), true);
                }
            }

			
			public virtual int	CODCLI
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODCLI"], typeof(int), true);
                }
            }

			
			public virtual string	NOMECLI
            {
                get
                {
					return (string)StiReport.ChangeType(this["NOMECLI"], typeof(string), true);
                }
            }

			
			public virtual string	CLI_CNPJ
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_CNPJ"], typeof(string), true);
                }
            }

			
			public virtual string	CLI_CPF
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_CPF"], typeof(string), true);
                }
            }

			
			public virtual string	CLI_IE
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_IE"], typeof(string), true);
                }
            }

			
			public virtual string	CLI_RG
            {
                get
                {
					return (string)StiReport.ChangeType(this["CLI_RG"], typeof(string), true);
                }
            }

			
			public virtual string	ENDENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["ENDENTRG"], typeof(string), true);
                }
            }

			
			public virtual string	COMPLENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["COMPLENTRG"], typeof(string), true);
                }
            }

			
			public virtual string	BAIRROENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["BAIRROENTRG"], typeof(string), true);
                }
            }

			
			public virtual string	CIDADEENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["CIDADEENTRG"], typeof(string), true);
                }
            }

			
			public virtual string	UFENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["UFENTRG"], typeof(string), true);
                }
            }

			
			public virtual string	CEPENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["CEPENTRG"], typeof(string), true);
                }
            }

			
			public virtual string	TELENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["TELENTRG"], typeof(string), true);
                }
            }

			
			public virtual decimal	ALIQISS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["ALIQISS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRFRETE"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRSEGURO
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRSEGURO"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLROUTRASDESP
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLROUTRASDESP"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTBASEICMS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEICMS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRICMS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTBASEICMSSUBST
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEICMSSUBST"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRICMSSUBST
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTBASEIPI
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEIPI"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRIPI
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTBASEISS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTBASEISS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRISS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRACRES
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRDESC
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRSERVICOS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRSERVICOS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRMERCADORIAS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	TOTVLRNOTA
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true);
                }
            }

			
			public virtual int	CODTRANS
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODTRANS"], typeof(int), true);
                }
            }

			
			public virtual string	RAZAOTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["RAZAOTRANS"], typeof(string), true);
                }
            }

			
			public virtual string	CONTAFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["CONTAFRETE"], typeof(string), true);
                }
            }

			
			public virtual string	PLACATRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["PLACATRANS"], typeof(string), true);
                }
            }

			
			public virtual string	UFTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["UFTRANS"], typeof(string), true);
                }
            }

			
			public virtual string	CNPJTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["CNPJTRANS"], typeof(string), true);
                }
            }

			
			public virtual string	ENDTRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["ENDTRANS"], typeof(string), true);
                }
            }

			
			public virtual string	CIDADETRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["CIDADETRANS"], typeof(string), true);
                }
            }

			
			public virtual string	IETRANS
            {
                get
                {
					return (string)StiReport.ChangeType(this["IETRANS"], typeof(string), true);
                }
            }

			
			public virtual decimal	QTDEFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["QTDEFRETE"], typeof(decimal), true);
                }
            }

			
			public virtual string	ESPECIEFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["ESPECIEFRETE"], typeof(string), true);
                }
            }

			
			public virtual string	MARCAFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["MARCAFRETE"], typeof(string), true);
                }
            }

			
			public virtual string	NRFRETE
            {
                get
                {
					return (string)StiReport.ChangeType(this["NRFRETE"], typeof(string), true);
                }
            }

			
			public virtual decimal	PESOBRUTOFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["PESOBRUTOFRETE"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	PESOLIQFRETE
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["PESOLIQFRETE"], typeof(decimal), true);
                }
            }

			
			public virtual int	NRPAGINAS
            {
                get
                {
					return (int)StiReport.ChangeType(this["NRPAGINAS"], typeof(int), true);
                }
            }

			
			public virtual string	NRCASAENTRG
            {
                get
                {
					return (string)StiReport.ChangeType(this["NRCASAENTRG"], typeof(string), true);
                }
            }

			
			public virtual string	OBSNOTA
            {
                get
                {
					return (string)StiReport.ChangeType(this["OBSNOTA"], typeof(string), true);
                }
            }

			
			/// <summary>
			/// Join column for FatCFOP. Each Fatura row is matched with the CFOP row that has the
			/// same code text.
			/// </summary>
			public virtual string	CODCFOP
            {
                get
                {
					return (string)StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }
			#endregion

			#region Parent
			/// <summary>
			/// Used by Text27 to print the nature text of the invoice's CFOP. It uses the same
			/// relation name as the accessor in ParentFaturaRelation.
			/// </summary>
			public virtual ParentFatCFOPRelation FatCFOP
			{
				get
				{
					return new ParentFatCFOPRelation(GetParentData("FatCFOP"));
				}
			}
			#endregion
        }

        #endregion

        #region FaturaItem
        
        /// <summary>
        /// SQL source for invoice item rows. GetFaturaItem_SqlCommand writes its command, which
        /// returns rows already grouped and summed.
        /// </summary>
        public class FaturaItemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			public FaturaItemDataSource() : 
					base("DBSolusConnection", "FaturaItem", "FaturaItem", "", false, false, 30)
			{
			}

			#region Properties
			
			
			/// <summary>
			/// Child key of the FaturaFaturaItens relation. The items query selects it as
			/// item.idnffat, and the source reads it by the name IDNFFAT.
			/// </summary>
			public virtual int	IDNFFAT
            {
                get
                {
					return (int)StiReport.ChangeType(this["IDNFFAT"], typeof(int), true);
                }
            }

			
			public virtual int	CODPROD
            {
                get
                {
					return (int)StiReport.ChangeType(this["CODPROD"], typeof(int), true);
                }
            }

			
			public virtual string	CODBARRA
            {
                get
                {
					return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }

			
			/// <summary>
			/// Child key of the FaturaItem_CFOP relation. Each item can point to its own CFOP row,
			/// separate from the header's code.
			/// </summary>
			public virtual string	CODCFOP
            {
                get
                {
					return (string)StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }

			
			public virtual string	DESCRICAO
            {
                get
                {
					return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }

			
			public virtual string	UNIDADE
            {
                get
                {
					return (string)StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }

			
			public virtual decimal	PRECOVEND
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	ALIQICMS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["ALIQICMS"], typeof(decimal), true);
                }
            }

			
			/// <summary>
			/// Holds sum(item.vlricms) from the grouped query, not a single stored line value.
			/// </summary>
			public virtual decimal	VLRICMS
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["VLRICMS"], typeof(decimal), true);
                }
            }

			
			public virtual decimal	ALIQIPI
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["ALIQIPI"], typeof(decimal), true);
                }
            }

			
			public virtual string	SITTRIB
            {
                get
                {
					return (string)StiReport.ChangeType(this["SITTRIB"], typeof(string), true);
                }
            }

			
			public virtual int	NRPAGINA
            {
                get
                {
					return (int)StiReport.ChangeType(this["NRPAGINA"], typeof(int), true);
                }
            }

			
			/// <summary>
			/// Sum of item.qtde across every source row that shares the grouping columns. For
			/// example, two rows of the same product with qtde 2 and 3 yield 5.
			/// </summary>
			public virtual decimal	QTDETOTAL
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["QTDETOTAL"], typeof(decimal), true);
                }
            }

			
			/// <summary>
			/// Sum of item.vlrtotal over the same group that QTDETOTAL covers.
			/// </summary>
			public virtual decimal	TOTALITEM
            {
                get
                {
					return (decimal)StiReport.ChangeType(this["TOTALITEM"], typeof(decimal), true);
                }
            }
			#endregion

			#region Parent
			/// <summary>
			/// Walks from an item up to its invoice header row through the IDNFFAT relation.
			/// </summary>
			public virtual ParentFaturaRelation Fatura
			{
				get
				{
					return new ParentFaturaRelation(GetParentData("FaturaFaturaItens"));
				}
			}
			/// <summary>
			/// Walks from an item to its CFOP row through the FaturaItem_CFOP relation.
			/// </summary>
			public virtual ParentCFOPRelation CFOP
			{
				get
				{
					return new ParentCFOPRelation(GetParentData("FaturaItem_CFOP"));
				}
			}
			#endregion
        }

        #endregion

        #region CFOP
        
        /// <summary>
        /// Lookup source of CFOP codes and their nature text, used as the parent of both relations
        /// on CODCFOP.
        /// </summary>
        public class CFOPDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
			/// <summary>
			/// Unlike the other two sources, the fifth argument here is true, so this source
			/// connects when the report starts instead of waiting for an explicit connect.
			/// </summary>
			public CFOPDataSource() : 
					base("DBSolusConnection", "CFOP", "CFOP", "", true, false, 30)
			{
			}

			#region Properties
			
			
			public virtual string	CODCFOP
            {
                get
                {
					return (string)StiReport.ChangeType(this["CODCFOP"], typeof(string), true);
                }
            }

			
			public virtual string	NATUREZA
            {
                get
                {
					return (string)StiReport.ChangeType(this["NATUREZA"], typeof(string), true);
                }
            }
			#endregion
        }
        
        #endregion  
		#region Components
		/// <summary>
		/// The printed page, 21.6 by 30.4 in the report's centimetre units. It holds the header
		/// band, the footer band and three text boxes placed directly on it.
		/// </summary>
		public Stimulsoft.Report.Components.StiPage Page1;
		/// <summary>
		/// Band 6.2 cm high at the top of Page1. It carries the customer, address and document-type
		/// fields.
		/// </summary>
		public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text17;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiText Text28;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Components.StiText Text41;
		/// <summary>
		/// Band starting at 19.7 cm and 9.8 cm high. It carries the monetary totals, the
		/// observation text and a repeat of the invoice code.
		/// </summary>
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text33;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiText Text39;
		/// <summary>
		/// Watermark with no text or image set. Its brush alpha of 50 out of 255 makes any
		/// watermark text faint black.
		/// </summary>
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		/// <summary>
		/// Dialog page listed in Pages after Page1. It holds the code text box, the OK and Cancel
		/// buttons and two labels.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		/// <summary>
		/// Text box whose Text is parsed as the invoice code when the Fatura source connects.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodNota;
		/// <summary>
		/// OK button: returns DialogResult.OK and, through its Click handler, connects the
		/// dictionary so the queries run with the typed code.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		/// <summary>
		/// Cancel button marked as the form's cancel control. It has no Click handler of its own.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		#endregion Components

		#region Variables
		/// <summary>
		/// Instance of the header data source. Every GetValue handler reads its current row, so its
		/// SQL decides which invoice gets printed.
		/// </summary>
		public NotaFiscal.FaturaDataSource Fatura;
		public NotaFiscal.FaturaItemDataSource FaturaItem;
		public NotaFiscal.CFOPDataSource CFOP;
		/// <summary>
		/// Default printer settings object, assigned to the report's PrinterSettings during
		/// initialization.
		/// </summary>
		public Stimulsoft.Report.Print.StiPrinterSettings NotaFiscal_PrinterSettings;
		#endregion Variables
	
		#region Event Handlers
		/// <summary>
		/// Each handler named TextN__GetValue is wired to that component's GetValue event and
		/// supplies its text when the component renders. The "{0:000000}" pattern pads numbers to
		/// six digits, but string arguments such as this city name are written as stored.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:000000}", Fatura.CIDADEENTRG);
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:000000}", Fatura.TELENTRG);
		}

		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:000000}", Fatura.UFENTRG);
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Joins the two client identifier strings with nothing between them, so normally only
			// one of them is filled. For example, "" plus "123" prints "123".
			e.Value = string.Format("{0:000000}",(Fatura.CLI_IE + Fatura.CLI_RG));
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Builds one address line as street, comma, house number, space, complement. For
			// example, "Rua A", "10" and "fundos" give "Rua A, 10 fundos". An empty complement
			// leaves a trailing space.
			e.Value = Text11.TextFormat.Format(CheckExcelValue(sender,(Fatura.ENDENTRG+ ", " +Fatura.NRCASAENTRG + " " + Fatura.COMPLENTRG)));
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:000000}", Fatura.CEPENTRG);
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:000000}", Fatura.BAIRROENTRG);
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text18.TextFormat.Format(CheckExcelValue(sender,Fatura.NOMECLI));
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The emission date goes through CheckExcelValue and then the component's "d" date
			// format, so its output follows the current culture's short date.
			e.Value = Text19.TextFormat.Format(CheckExcelValue(sender,Fatura.DTEMISSAO));
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same joining as Text10, here for the two tax-number strings. Whichever one is filled
			// is printed.
			e.Value = string.Format("{0:000000}", (Fatura.CLI_CNPJ + Fatura.CLI_CPF));
		}

		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Reads the CFOP nature through the FatCFOP relation, so the CFOP source must contain
			// the invoice's CODCFOP for text to appear.
			e.Value = Text27.TextFormat.Format(CheckExcelValue(sender,Fatura.FatCFOP.NATUREZA));
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:000000}", Fatura.CODCFOP);
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prints "X" only when TIPOES equals "S" followed by one space, as a padded
			// two-character column value would be, and prints a single space otherwise.
			e.Value = ToString(sender,Fatura.TIPOES.ToString() == "S " ? "X":" ");
		}

		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Mark for the other type value: "X" only when TIPOES is exactly "E" plus one space.
			// Text31 and Text40 each mark at most one box.
			e.Value = ToString(sender,Fatura.TIPOES.ToString() == "E " ? "X":" ");
		}

		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// CODNOTA is an int, so the pattern pads it. For example, 42 prints as "000042", while
			// a number longer than six digits prints in full.
			e.Value = string.Format("{0:000000}", Fatura.CODNOTA);
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The totals handlers in the footer all turn the decimal into text with the "N" format
			// first, then pass it through CheckExcelValue and the component's number format.
			e.Value = Text4.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLRICMS.ToString("N")));
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLRICMSSUBST.ToString("N")));
		}

		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text12.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLRMERCADORIAS.ToString("N")));
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTBASEICMS.ToString("N")));
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLRFRETE.ToString("N")));
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLRSEGURO.ToString("N")));
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLROUTRASDESP.ToString("N")));
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text24.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLRIPI.ToString("N")));
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text25.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTVLRNOTA.ToString("N")));
		}

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Repeats the zero-padded invoice code lower in the footer, as Text41 does at the top
			// of the header.
			e.Value = string.Format("{0:000000}",Fatura.CODNOTA);
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Observation text, placed in the footer band in a box 2.8 cm tall whose text options
			// set the third flag to true.
			e.Value = Text2.TextFormat.Format(CheckExcelValue(sender,Fatura.OBSNOTA));
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Fatura.TOTBASEICMSSUBST.ToString("N")));
		}

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows the same field as Text3, but on a component placed directly on Page1 at an x
			// of 21.8.
			e.Value = string.Format("{0:000000}", Fatura.TELENTRG);
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:000000}", Fatura.UFENTRG);
		}

		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same joined identifier as Text10, for the page-level copy at the same vertical
			// position as Text33 and Text35.
			e.Value = string.Format("{0:000000}",(Fatura.CLI_IE + Fatura.CLI_RG));
		}

		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// Connecting the dictionary raises each data source's Connecting event, which builds
			// its SQL from the current dialog state before the data is fetched.
			Dictionary.Connect();
		}
		#endregion Event Handlers

		#region Constructor
		/// <summary>
		/// The whole layout, data dictionary and event wiring are built here in code. An instance
		/// is usable as soon as construction ends.
		/// </summary>
		public NotaFiscal()
		{
			InitializeComponent();
		}
		#endregion Constructor

		#region Methods
		/// <summary>
		/// Order matters. Data sources are created before the relations that reference them, and
		/// the components before they are attached to parents and added to containers. Relations
		/// are registered in the dictionary before the columns are added. The three Connecting
		/// handlers are attached last, and the connection string is read from the DBSolusConnection
		/// environment variable, which yields null when that variable is unset.
		/// </summary>
		private void InitializeComponent()
		{
			#region Data Sources
			this.CFOP = new NotaFiscal.CFOPDataSource();
			this.FaturaItem = new NotaFiscal.FaturaItemDataSource();
			this.Fatura = new NotaFiscal.FaturaDataSource();
			#endregion Data Sources

			#region Relations
			this.ParentFatCFOP = new Stimulsoft.Report.Dictionary.StiDataRelation("FatCFOP", "FatCFOP", "FatCFOP", this.CFOP, this.Fatura, new string[] {"CODCFOP"}, new string[] {"CODCFOP"});
			this.ParentCFOP = new Stimulsoft.Report.Dictionary.StiDataRelation("FaturaItem_CFOP", "CFOP", "CFOP", this.CFOP, this.FaturaItem, new string[] {"CODCFOP"}, new string[] {"CODCFOP"});
			this.ParentFatura = new Stimulsoft.Report.Dictionary.StiDataRelation("FaturaFaturaItens", "Fatura", "Fatura", this.Fatura, this.FaturaItem, new string[] {"IDNFFAT"}, new string[] {"IDNFFAT"});
			#endregion Relations

			this.NeedsCompiling = false;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			this.ReferencedAssemblies = new string[] {
				"System.Dll",
				"System.Drawing.Dll",
				"System.Windows.Forms.Dll",
				"System.Data.Dll",
				"System.Xml.Dll",
				"Stimulsoft.Base.Dll",
				"Stimulsoft.Controls.Dll",
				"Stimulsoft.Report.Dll"};
			this.ReportAlias = "NotaFiscal";
			this.ReportAuthor = "Ixvetix";
			this.ReportChanged = new System.DateTime(2011, 4, 20, 14, 46, 46, 305);
			this.ReportCreated = System.DateTime.Parse("2004-05-29T10:59:00");
			this.ReportGuid = "ca60d8ba21724c039c8d250421f81d54";
			this.ReportName = "NotaFiscal";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;

			#region Pages
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "2969dee061df4338992376d939dff167";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 30.4D;
			this.Page1.PageWidth = 21.6D;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.2D, 0.3D, 0.5D, 0.4D);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			#endregion Pages

			#region Forms
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(304, 184);
			this.Form1.Text = "Informe os Critérios";
			#endregion Pages

			#region Components Form1
			this.CodNota = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodNota.BackColor = System.Drawing.SystemColors.Window;
			this.CodNota.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 16D, 96D, 20D);
			this.CodNota.ForeColor = System.Drawing.Color.Black;
			this.CodNota.Location = new System.Drawing.Point(88, 16);
			this.CodNota.Name = "CodNota";
			this.CodNota.Size = new System.Drawing.Size(96, 20);
			this.CodNota.Text = "";
			this.CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodNota.Guid = null;
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40D, 104D, 96D, 24D);
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl1.Location = new System.Drawing.Point(40, 104);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl1.Guid = null;
			this.ButtonControl1.Image = null;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 104D, 96D, 24D);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(160, 104);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 72D, 24D);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 16);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(72, 24);
			this.LabelControl3.Text = "Cod. Nota :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 144D, 136D, 16D);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(8, 144);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(136, 16);
			this.LabelControl4.Text = "(c) DRABERIX Solus Report";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl4.Guid = null;
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			#endregion Components Form1

			#region Description
			this.ReportDescription = null;
			#endregion Description

			#region Printer
			this.NotaFiscal_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.NotaFiscal_PrinterSettings;
			#endregion Printer

			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			#region Header Band
			this.PageHeaderBand1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 21.1D, 6.2D);
			this.PageHeaderBand1.Name = "PageHeaderBand1";
			this.PageHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.PageHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.PageHeaderBand1.Guid = null;
			this.PageHeaderBand1.Interaction = null;
			#endregion Header Band

			#region Footer Band
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 19.7D, 21.1D, 9.8D);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			#endregion Footer Band

			#region Components

			#region Components PageHeaderBand1
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6D, 4.2D, 6.4D, 0.4D);
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text1.Guid = "5fa6d99a164143e5b7746870dea8f8dd";
			this.Text1.Interaction = null;
			this.Text1.Name = "Text1";
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.4D, 4.2D, 3.4D, 0.4D);
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			this.Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text3.Guid = "5aeca6c975d249b88d1431dff65d72e0";
			this.Text3.Interaction = null;
			this.Text3.Name = "Text3";
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2D, 4.2D, 0.8D, 0.4D);
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text7.Guid = "818a5cf61b6047f882a3a87786418b41";
			this.Text7.Interaction = null;
			this.Text7.Name = "Text7";
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 4.2D, 4.2D, 0.4D);
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			this.Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text10.Guid = "280b928c471547b8be0293a057a28e72";
			this.Text10.Interaction = null;
			this.Text10.Name = "Text10";
			this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6D, 3.6D, 9.2D, 0.4D);
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text11.Guid = "42472ad9540142149de0e3daba0d94b6";
			this.Text11.Interaction = null;
			this.Text11.Name = "Text11";
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text16 = new Stimulsoft.Report.Components.StiText();
			this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4D, 3.6D, 2D, 0.4D);
			this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
			this.Text16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text16.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text16.Guid = "92b612e6f1e4478a8bae4b826f9609bb";
			this.Text16.Interaction = null;
			this.Text16.Name = "Text16";
			this.Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text17 = new Stimulsoft.Report.Components.StiText();
			this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6D, 3.6D, 4D, 0.4D);
			this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
			this.Text17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text17.Guid = "2eecdef45d9c48278aa2458e01b607c9";
			this.Text17.Interaction = null;
			this.Text17.Name = "Text17";
			this.Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text18 = new Stimulsoft.Report.Components.StiText();
			this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 3D, 10.2D, 0.4D);
			this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
			this.Text18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text18.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text18.Guid = "b906a4705dae4cd0bba5cc5b36bcc0db";
			this.Text18.Interaction = null;
			this.Text18.Name = "Text18";
			this.Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text19 = new Stimulsoft.Report.Components.StiText();
			this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.6D, 3D, 2.4D, 0.4D);
			this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
			this.Text19.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text19.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text19.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text19.Guid = "6b608f1a4c7647408527c3ee3a8ca392";
			this.Text19.Interaction = null;
			this.Text19.Name = "Text19";
			this.Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text26 = new Stimulsoft.Report.Components.StiText();
			this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 3D, 4.2D, 0.4D);
			this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
			this.Text26.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text26.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text26.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text26.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text26.Guid = "0feeb15dac0f4770ad9ad03c40fc182d";
			this.Text26.Interaction = null;
			this.Text26.Name = "Text26";
			this.Text26.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text26.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text26.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text26.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text27 = new Stimulsoft.Report.Components.StiText();
			this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6D, 2D, 5.8D, 0.4D);
			this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
			this.Text27.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text27.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text27.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text27.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text27.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text27.Guid = "47cf4722e22c4c8386ff243069de2eea";
			this.Text27.Interaction = null;
			this.Text27.Name = "Text27";
			this.Text27.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text27.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text27.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text27.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text28 = new Stimulsoft.Report.Components.StiText();
			this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4D, 2D, 1.4D, 0.4D);
			this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
			this.Text28.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text28.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text28.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text28.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text28.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text28.Guid = "c98abe7976ee41eca3e5ef3a8b9b181e";
			this.Text28.Interaction = null;
			this.Text28.Name = "Text28";
			this.Text28.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text28.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text28.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text28.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text31 = new Stimulsoft.Report.Components.StiText();
			this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.4D, 0.4D, 0.6D, 0.6D);
			this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
			this.Text31.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text31.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text31.Font = new System.Drawing.Font("Arial", 9F);
			this.Text31.Guid = "3fc0b94a5ea7440d8496ddcffbc969e2";
			this.Text31.Interaction = null;
			this.Text31.Name = "Text31";
			this.Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text31.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text40 = new Stimulsoft.Report.Components.StiText();
			this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4D, 0.4D, 0.6D, 0.6D);
			this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
			this.Text40.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text40.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text40.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text40.Font = new System.Drawing.Font("Arial", 9F);
			this.Text40.Guid = "df74ca59e2c14126b973953a42578c6a";
			this.Text40.Interaction = null;
			this.Text40.Name = "Text40";
			this.Text40.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text40.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text40.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text41 = new Stimulsoft.Report.Components.StiText();
			this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8D, 0.2D, 2.8D, 0.4D);
			this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
			this.Text41.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text41.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text41.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text41.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.Text41.Guid = "bef8d7f356424e7b8fbe739236eabc6b";
			this.Text41.Interaction = null;
			this.Text41.Name = "Text41";
			this.Text41.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text41.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text41.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			#endregion Components PageHeaderBand1

			#region Components PageFooterBand1
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.6D, 0.1D, 3.2D, 0.4D);
			this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
			this.Text4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text4.Guid = null;
			this.Text4.Interaction = null;
			this.Text4.Name = "Text4";
			this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 0.1D, 3.2D, 0.4D);
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
			this.Text9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text9.Guid = null;
			this.Text9.Interaction = null;
			this.Text9.Name = "Text9";
			this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.4D, 0.1D, 3D, 0.4D);
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Text12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text12.Guid = null;
			this.Text12.Interaction = null;
			this.Text12.Name = "Text12";
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6D, 0.1D, 3.4D, 0.4D);
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			this.Text15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text15.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text15.Guid = null;
			this.Text15.Interaction = null;
			this.Text15.Name = "Text15";
			this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text20 = new Stimulsoft.Report.Components.StiText();
			this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6D, 0.7D, 3.4D, 0.4D);
			this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
			this.Text20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text20.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text20.Guid = null;
			this.Text20.Interaction = null;
			this.Text20.Name = "Text20";
			this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text20.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.6D, 0.7D, 3.2D, 0.4D);
			this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
			this.Text22.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text22.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text22.Guid = null;
			this.Text22.Interaction = null;
			this.Text22.Name = "Text22";
			this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text22.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text23 = new Stimulsoft.Report.Components.StiText();
			this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6D, 0.7D, 3.4D, 0.4D);
			this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
			this.Text23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text23.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text23.Guid = null;
			this.Text23.Interaction = null;
			this.Text23.Name = "Text23";
			this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text23.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 0.7D, 3.2D, 0.4D);
			this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
			this.Text24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text24.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text24.Guid = null;
			this.Text24.Interaction = null;
			this.Text24.Name = "Text24";
			this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text25 = new Stimulsoft.Report.Components.StiText();
			this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.4D, 0.7D, 3D, 0.4D);
			this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
			this.Text25.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text25.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text25.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text25.Guid = null;
			this.Text25.Interaction = null;
			this.Text25.Name = "Text25";
			this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text48 = new Stimulsoft.Report.Components.StiText();
			this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.8D, 8.2D, 2.6D, 0.4D);
			this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
			this.Text48.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text48.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text48.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text48.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text48.Guid = null;
			this.Text48.Interaction = null;
			this.Text48.Name = "Text48";
			this.Text48.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text48.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text48.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text48.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			#endregion Components PageFooterBand1

			#region Components Page1
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6D, 4.1D, 9.4D, 2.8D);
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text2.Guid = "7b93eae51e004e0aa07c0edbccc7cf0b";
			this.Text2.Interaction = null;
			this.Text2.Name = "Text2";
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.6D, 0.1D, 3.4D, 0.4D);
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text8.Guid = null;
			this.Text8.Interaction = null;
			this.Text8.Name = "Text8";
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text33 = new Stimulsoft.Report.Components.StiText();
			this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.8D, 13D, 3.4D, 0.4D);
			this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
			this.Text33.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text33.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text33.Guid = "23b6fa01fe9c491e8eb2d4668b1909c6";
			this.Text33.Interaction = null;
			this.Text33.Name = "Text33";
			this.Text33.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text33.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text35 = new Stimulsoft.Report.Components.StiText();
			this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.6D, 13D, 0.8D, 0.4D);
			this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
			this.Text35.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text35.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text35.Guid = "95e1f2d5ef5044ee8e6a648cd14547a8";
			this.Text35.Interaction = null;
			this.Text35.Name = "Text35";
			this.Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text35.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			this.Text39 = new Stimulsoft.Report.Components.StiText();
			this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.4D, 13D, 4.2D, 0.4D);
			this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
			this.Text39.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text39.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text39.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text39.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text39.Guid = "7310582022f349f3a81a48e0a53c5f28";
			this.Text39.Interaction = null;
			this.Text39.Name = "Text39";
			this.Text39.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text39.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text39.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("000000");
			this.Text39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions();
			#endregion Components Page1

			#endregion Components

			#region Add to Containers
			this.PageHeaderBand1.Page = this.Page1;
			this.PageHeaderBand1.Parent = this.Page1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.PageHeaderBand1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.PageHeaderBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageHeaderBand1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.PageHeaderBand1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.PageHeaderBand1;
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.PageHeaderBand1;
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.PageHeaderBand1;
			this.Text18.Page = this.Page1;
			this.Text18.Parent = this.PageHeaderBand1;
			this.Text19.Page = this.Page1;
			this.Text19.Parent = this.PageHeaderBand1;
			this.Text26.Page = this.Page1;
			this.Text26.Parent = this.PageHeaderBand1;
			this.Text27.Page = this.Page1;
			this.Text27.Parent = this.PageHeaderBand1;
			this.Text28.Page = this.Page1;
			this.Text28.Parent = this.PageHeaderBand1;
			this.Text31.Page = this.Page1;
			this.Text31.Parent = this.PageHeaderBand1;
			this.Text40.Page = this.Page1;
			this.Text40.Parent = this.PageHeaderBand1;
			this.Text41.Page = this.Page1;
			this.Text41.Parent = this.PageHeaderBand1;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.PageFooterBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.PageFooterBand1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.PageFooterBand1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.PageFooterBand1;
			this.Text20.Page = this.Page1;
			this.Text20.Parent = this.PageFooterBand1;
			this.Text22.Page = this.Page1;
			this.Text22.Parent = this.PageFooterBand1;
			this.Text23.Page = this.Page1;
			this.Text23.Parent = this.PageFooterBand1;
			this.Text24.Page = this.Page1;
			this.Text24.Parent = this.PageFooterBand1;
			this.Text25.Page = this.Page1;
			this.Text25.Parent = this.PageFooterBand1;
			this.Text48.Page = this.Page1;
			this.Text48.Parent = this.PageFooterBand1;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.PageFooterBand1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.PageFooterBand1;
			this.Text33.Page = this.Page1;
			this.Text33.Parent = this.Page1;
			this.Text35.Page = this.Page1;
			this.Text35.Parent = this.Page1;
			this.Text39.Page = this.Page1;
			this.Text39.Parent = this.Page1;
			this.CodNota.Page = this.Form1;
			this.CodNota.Parent = this.Form1;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.Form1;
			this.LabelControl4.Page = this.Form1;
			this.LabelControl4.Parent = this.Form1;
			#endregion Add to Containers

			#region Build Structure
			this.PageHeaderBand1.Components.Clear();
			this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text1,
			this.Text3,
			this.Text7,
			this.Text10,
			this.Text11,
			this.Text16,
			this.Text17,
			this.Text18,
			this.Text19,
			this.Text26,
			this.Text27,
			this.Text28,
			this.Text31,
			this.Text40,
			this.Text41});
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text4,
			this.Text9,
			this.Text12,
			this.Text15,
			this.Text20,
			this.Text22,
			this.Text23,
			this.Text24,
			this.Text25,
			this.Text48,
			this.Text2,
			this.Text8});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.PageHeaderBand1,
			this.PageFooterBand1,
			this.Text33,
			this.Text35,
			this.Text39});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.CodNota,
			this.ButtonControl1,
			this.ButtonControl2,
			this.LabelControl3,
			this.LabelControl4});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
			this.Page1,
			this.Form1});
			#endregion Build Structure

			#region Database

			#region _Relations

			this.Dictionary.Relations.Add(this.ParentFatura);

			this.Dictionary.Relations.Add(this.ParentCFOP);

			this.Dictionary.Relations.Add(this.ParentFatCFOP);
			#endregion _Relations
			#region Data Source Fatura
			this.Fatura.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOES", "TIPOES", "TIPOES", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DTSAIDA", "DTSAIDA", "DTSAIDA", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("HRSAIDA", "HRSAIDA", "HRSAIDA", typeof(System.TimeSpan)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NOMECLI", "NOMECLI", "NOMECLI", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_CNPJ", "CLI_CNPJ", "CLI_CNPJ", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_CPF", "CLI_CPF", "CLI_CPF", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_IE", "CLI_IE", "CLI_IE", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_RG", "CLI_RG", "CLI_RG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("ENDENTRG", "ENDENTRG", "ENDENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("COMPLENTRG", "COMPLENTRG", "COMPLENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRROENTRG", "BAIRROENTRG", "BAIRROENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADEENTRG", "CIDADEENTRG", "CIDADEENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("UFENTRG", "UFENTRG", "UFENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CEPENTRG", "CEPENTRG", "CEPENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TELENTRG", "TELENTRG", "TELENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQISS", "ALIQISS", "ALIQISS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRFRETE", "TOTVLRFRETE", "TOTVLRFRETE", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRSEGURO", "TOTVLRSEGURO", "TOTVLRSEGURO", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLROUTRASDESP", "TOTVLROUTRASDESP", "TOTVLROUTRASDESP", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEICMS", "TOTBASEICMS", "TOTBASEICMS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMS", "TOTVLRICMS", "TOTVLRICMS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEICMSSUBST", "TOTBASEICMSSUBST", "TOTBASEICMSSUBST", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMSSUBST", "TOTVLRICMSSUBST", "TOTVLRICMSSUBST", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEIPI", "TOTBASEIPI", "TOTBASEIPI", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRIPI", "TOTVLRIPI", "TOTVLRIPI", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEISS", "TOTBASEISS", "TOTBASEISS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRISS", "TOTVLRISS", "TOTVLRISS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRSERVICOS", "TOTVLRSERVICOS", "TOTVLRSERVICOS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRNOTA", "TOTVLRNOTA", "TOTVLRNOTA", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODTRANS", "CODTRANS", "CODTRANS", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOTRANS", "RAZAOTRANS", "RAZAOTRANS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CONTAFRETE", "CONTAFRETE", "CONTAFRETE", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PLACATRANS", "PLACATRANS", "PLACATRANS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("UFTRANS", "UFTRANS", "UFTRANS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJTRANS", "CNPJTRANS", "CNPJTRANS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("ENDTRANS", "ENDTRANS", "ENDTRANS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADETRANS", "CIDADETRANS", "CIDADETRANS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("IETRANS", "IETRANS", "IETRANS", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("QTDEFRETE", "QTDEFRETE", "QTDEFRETE", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("ESPECIEFRETE", "ESPECIEFRETE", "ESPECIEFRETE", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("MARCAFRETE", "MARCAFRETE", "MARCAFRETE", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NRFRETE", "NRFRETE", "NRFRETE", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PESOBRUTOFRETE", "PESOBRUTOFRETE", "PESOBRUTOFRETE", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PESOLIQFRETE", "PESOLIQFRETE", "PESOLIQFRETE", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NRPAGINAS", "NRPAGINAS", "NRPAGINAS", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTRG", "NRCASAENTRG", "NRCASAENTRG", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("OBSNOTA", "OBSNOTA", "OBSNOTA", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string))});
			this.DataSources.Add(this.Fatura);
			#endregion Data Source Fatura

			#region Data Source FaturaItem
			this.FaturaItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQICMS", "ALIQICMS", "ALIQICMS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("VLRICMS", "VLRICMS", "VLRICMS", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQIPI", "ALIQIPI", "ALIQIPI", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NRPAGINA", "NRPAGINA", "NRPAGINA", typeof(int)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("QTDETOTAL", "QTDETOTAL", "QTDETOTAL", typeof(decimal)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal))});
			this.DataSources.Add(this.FaturaItem);
			#endregion Data Source FaturaItem

			#region Data Source CFOP
			this.CFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string))});
			this.DataSources.Add(this.CFOP);
			#endregion Data Source CFOP

			#region Database Connections
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
			#endregion Database Connections
			#endregion Data Sources

			#region Variables

			#endregion Variables
			#region Report Events
			this.Fatura.Connecting += new System.EventHandler(this.GetFatura_SqlCommand);
			this.FaturaItem.Connecting += new System.EventHandler(this.GetFaturaItem_SqlCommand);
			this.CFOP.Connecting += new System.EventHandler(this.GetCFOP_SqlCommand);
			#endregion Report Events
		}
		
		/// <summary>
		/// Builds the header query when the Fatura source connects, using whatever is in the
		/// CodNota box at that moment.
		/// </summary>
		public void GetFatura_SqlCommand(object sender, System.EventArgs e)
		{
			int codNota;
			// Only a whole number reaches the SQL. If the text does not parse, for example when it
			// is empty or "12a", TryParse leaves codNota at 0 and the query asks for code '0'.
			int.TryParse(CodNota.Text, out codNota);
			// Selects the header columns from nffat for the parsed code and leaves out rows whose
			// status is 'CA'. Typing "123" yields codnota = '123'. Columns are selected in the
			// same order as the Fatura column list.
			this.Fatura.SqlCommand = this.ToString("select\r\n\tCODNOTA, CODFORM, IDNFFAT, TIPOES, DTEMISSAO, DTSAIDA, HRSAIDA, \r\n\tCODCLI, NOMECLI, CLI_CNPJ, CLI_CPF, CLI_IE, CLI_RG,\r\n\tENDENTRG, COMPLENTRG, BAIRROENTRG, CIDADEENTRG, UFENTRG, CEPENTRG,\r\n\tTELENTRG,\r\n\tALIQISS, TOTVLRFRETE, TOTVLRSEGURO, TOTVLROUTRASDESP, TOTBASEICMS, \r\n\tTOTVLRICMS, TOTBASEICMSSUBST, TOTVLRICMSSUBST, TOTBASEIPI, TOTVLRIPI,\r\n\tTOTBASEISS, TOTVLRISS, TOTVLRACRES, TOTVLRDESC, TOTVLRSERVICOS, \r\n\tTOTVLRMERCADORIAS, TOTVLRNOTA,\r\n\tCODTRANS, RAZAOTRANS, CONTAFRETE, PLACATRANS, UFTRANS, CNPJTRANS,\r\n\tENDTRANS, CIDADETRANS, IETRANS, QTDEFRETE, ESPECIEFRETE, MARCAFRETE,\r\n\tNRFRETE, PESOBRUTOFRETE, PESOLIQFRETE, NRPAGINAS,NRCASAENTRG,\r\n\tOBSNOTA, CODCFOP\r\n  from \r\n      nffat\r\n\r\nwhere\r\n   codnota = '") + this.ToString(codNota) + "' and\r\n   status <> 'CA'";
		}
		/// <summary>
		/// Builds the items query when FaturaItem connects. It reads nothing from the dialog, so
		/// its text is the same on every run.
		/// </summary>
		public void GetFaturaItem_SqlCommand(object sender, System.EventArgs e)
		{
			// Groups nffatitem rows by product, page, price and tax columns and sums quantity,
			// ICMS value and line total per group. The columns inside the comment markers stay out
			// of both the select list and the grouping.
			this.FaturaItem.SqlCommand = this.ToString("select \r\n\titem.idnffat, item.codprod, item.codbarra, item.codcfop,\r\n\titem.descricao, item.unidade, item.precovend,  \r\n\t/*item.vlrdescunit, item.vlracresunit,*/ item.aliqicms, sum(item.vlricms) as vlricms, \r\n\titem.aliqipi, item.sittrib, item.nrpagina,\r\n\tsum(item.qtde) as qtdetotal, \t\r\n\tsum(item.vlrtotal) as totalitem\r\n\t\r\n\tfrom nffatitem item\r\n\r\ngroup by\r\n   item.codbarra, item.descricao, item.nrpagina,\r\n   item.idnffat, item.codprod, \r\n   item.codcfop, item.unidade, item.precovend,\r\n   /*item.vlrdescunit, item.vlracresunit,*/ item.aliqicms, item.vlricms, \r\n   item.aliqipi, item.sittrib");
		}
		/// <summary>
		/// Supplies the fixed lookup query for the CFOP source, which also connects when the report
		/// starts.
		/// </summary>
		public void GetCFOP_SqlCommand(object sender, System.EventArgs e)
		{
			// Returns the two columns the CFOP source declares, under the same names the relations
			// join on.
			this.CFOP.SqlCommand = "select codcfop, natureza\r\nfrom cdcfop";
		}
		#endregion Methods
    }
}
#pragma warning restore 1591
#endregion StiReport Designer generated code - do not modify
