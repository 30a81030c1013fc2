/*
 * Renders a paginated invoice-style report from four SQL sources after a criteria dialog collects
 * a form code and a note code. The dialog's OK button connects the dictionary, and each source's
 * Connecting handler then builds its SQL. The Fatura and FaturaItem queries are filtered by the
 * text of CodForm and CodNota, so those boxes must hold values before connecting. FaturaItem rows
 * print under Fatura through the IDNFFAT relation, grouped first by invoice and page number, then
 * by invoice alone. A running sum of item totals, reset and fed by GroupHeaderBand2's render
 * events, feeds the group footer line, and several texts compare the header's page count with each
 * item's page number to choose between totals and continuation notices.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Styles;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Painters;

namespace Reports
{
	/// <summary>
	/// Report class whose fields hold every band, text, dialog control and data source that
	/// InitializeComponent creates; the event handlers below read the current Fatura and FaturaItem
	/// rows through these fields while the engine renders.
	/// </summary>
	public class NotaFiscal : Stimulsoft.Report.StiReport
	{
		#region StiReport Designer generated code - do not modify
		#region Components
		public StiPage Page1;
		/// <summary>
		/// Footer band that holds the invoice total (Text46), the note code (Text6) and the
		/// observation text (Text17).
		/// </summary>
		public StiPageFooterBand PageFooterBand1;
		public StiText Text46;
		public StiText Text6;
		public StiText Text17;
		/// <summary>
		/// Outer group band keyed by GroupHeaderBand1__GetValue on invoice id plus item page
		/// number, so the customer header block repeats for each page number of the same invoice.
		/// </summary>
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text32;
		public StiText Text36;
		public StiText Text37;
		public StiText txtEndereco;
		public StiText Text21;
		public StiText Text30;
		public StiText Text38;
		public StiText Text53;
		public StiText Text54;
		public StiContainer Container2;
		/// <summary>
		/// Data band inside Container2 in the header block; its only child is Text47.
		/// </summary>
		public StiDataBand Data1;
		public StiText Text47;
		public StiText Text29;
		/// <summary>
		/// Inner group band keyed on IDNFFAT alone; its BeginRender, Rendering and EndRender
		/// handlers drive the Text52_Sum running total.
		/// </summary>
		public StiGroupHeaderBand GroupHeaderBand2;
		/// <summary>
		/// Item band bound to FaturaItem through the FaturaFaturaItens relation, with
		/// KeepGroupTogether set.
		/// </summary>
		public StiDataBand DataBand1;
		public StiText txtValorUnitario;
		public StiText txtValorTotal;
		public StiText txtQuantidade;
		public StiText txtDescricao;
		public StiGroupFooterBand GroupFooterBand1;
		public StiText Text52;
		/// <summary>
		/// Decimal sum aggregate shared by GroupHeaderBand2's render handlers and
		/// Text52_GetValue_End; it is registered in AggregateFunctions and reset by Init at each
		/// BeginRender.
		/// </summary>
		public StiSumDecimalFunctionService Text52_Sum;
		public StiWatermark Page1_Watermark;
		/// <summary>
		/// Relations built in InitializeComponent; each links a parent source to a child source on
		/// one key column and is found by name through GetParentData and DataRelationName.
		/// </summary>
		public StiDataRelation ParentFormulario;
		public StiDataRelation ParentCFOP;
		public StiDataRelation ParentFatura;
		public StiForm Form1;
		/// <summary>
		/// Text box whose text becomes the codnota filter in both the Fatura and the FaturaItem
		/// query.
		/// </summary>
		public StiTextBoxControl CodNota;
		public StiButtonControl ButtonControl1;
		public StiButtonControl ButtonControl2;
		public StiLabelControl LabelControl3;
		public StiLabelControl LabelControl4;
		/// <summary>
		/// Text box that holds the codform filter; the user types it or it is copied from
		/// LkpCodForm's selected key.
		/// </summary>
		public StiTextBoxControl CodForm;
		/// <summary>
		/// Lookup that lists Formulario.MODELO values with Formulario.CODFORM as keys, so choosing
		/// a model yields its code.
		/// </summary>
		public StiLookUpBoxControl LkpCodForm;
		public StiLabelControl Label1;
		#endregion Components

		#region DataSources
		/// <summary>
		/// Data sources; each one's SQL text starts empty and is assigned by its Connecting handler
		/// just before data is fetched.
		/// </summary>
		public FaturaDataSource Fatura;
		public FaturaItemDataSource FaturaItem;
		public CFOPDataSource CFOP;
		public FormularioDataSource Formulario;
		#endregion DataSources

		#region DataRowSources
		/// <summary>
		/// Row wrapper returned by FaturaItemDataSource.Fatura: it exposes the parent Fatura row of
		/// the current item, with the same columns and types as FaturaDataSource.
		/// </summary>
		public class ParentFaturaRelation: StiDataRow
		{
			public ParentFaturaRelation(StiDataRow dataRow):base(dataRow)
			{}

			/// <summary>
			/// Each getter reads the raw column value by name and converts it to the declared type
			/// with ChangeType, passing true as the last argument; the names must match the columns
			/// registered in InitializeComponent and returned by the query.
			/// </summary>
			public virtual Int32 CODNOTA
			{
				get{return (Int32)ChangeType(this["CODNOTA"], typeof(Int32), true);}
			}

			public virtual Int32 CODFORM
			{
				get{return (Int32)ChangeType(this["CODFORM"], typeof(Int32), true);}
			}

			public virtual Int32 IDNFFAT
			{
				get{return (Int32)ChangeType(this["IDNFFAT"], typeof(Int32), true);}
			}

			public virtual String TIPOES
			{
				get{return (String)ChangeType(this["TIPOES"], typeof(String), true);}
			}

			public virtual DateTime DTEMISSAO
			{
				get{return (DateTime)ChangeType(this["DTEMISSAO"], typeof(DateTime), true);}
			}

			public virtual DateTime DTSAIDA
			{
				get{return (DateTime)ChangeType(this["DTSAIDA"], typeof(DateTime), true);}
			}

			public virtual TimeSpan HRSAIDA
			{
				get{return (TimeSpan)ChangeType(this["HRSAIDA"], typeof(TimeSpan), true);}
			}

			public virtual Int32 CODCLI
			{
				get{return (Int32)ChangeType(this["CODCLI"], typeof(Int32), true);}
			}

			public virtual String NOMECLI
			{
				get{return (String)ChangeType(this["NOMECLI"], typeof(String), true);}
			}

			public virtual String CLI_CNPJ
			{
				get{return (String)ChangeType(this["CLI_CNPJ"], typeof(String), true);}
			}

			public virtual String CLI_CPF
			{
				get{return (String)ChangeType(this["CLI_CPF"], typeof(String), true);}
			}

			public virtual String CLI_IE
			{
				get{return (String)ChangeType(this["CLI_IE"], typeof(String), true);}
			}

			public virtual String CLI_RG
			{
				get{return (String)ChangeType(this["CLI_RG"], typeof(String), true);}
			}

			public virtual String ENDENTRG
			{
				get{return (String)ChangeType(this["ENDENTRG"], typeof(String), true);}
			}

			public virtual String COMPLENTRG
			{
				get{return (String)ChangeType(this["COMPLENTRG"], typeof(String), true);}
			}

			public virtual String BAIRROENTRG
			{
				get{return (String)ChangeType(this["BAIRROENTRG"], typeof(String), true);}
			}

			public virtual String CIDADEENTRG
			{
				get{return (String)ChangeType(this["CIDADEENTRG"], typeof(String), true);}
			}

			public virtual String UFENTRG
			{
				get{return (String)ChangeType(this["UFENTRG"], typeof(String), true);}
			}

			public virtual String CEPENTRG
			{
				get{return (String)ChangeType(this["CEPENTRG"], typeof(String), true);}
			}

			public virtual String TELENTRG
			{
				get{return (String)ChangeType(this["TELENTRG"], typeof(String), true);}
			}

			public virtual Decimal ALIQISS
			{
				get{return (Decimal)ChangeType(this["ALIQISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRFRETE
			{
				get{return (Decimal)ChangeType(this["TOTVLRFRETE"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRSEGURO
			{
				get{return (Decimal)ChangeType(this["TOTVLRSEGURO"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLROUTRASDESP
			{
				get{return (Decimal)ChangeType(this["TOTVLROUTRASDESP"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEICMS
			{
				get{return (Decimal)ChangeType(this["TOTBASEICMS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRICMS
			{
				get{return (Decimal)ChangeType(this["TOTVLRICMS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEICMSSUBST
			{
				get{return (Decimal)ChangeType(this["TOTBASEICMSSUBST"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRICMSSUBST
			{
				get{return (Decimal)ChangeType(this["TOTVLRICMSSUBST"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEIPI
			{
				get{return (Decimal)ChangeType(this["TOTBASEIPI"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRIPI
			{
				get{return (Decimal)ChangeType(this["TOTVLRIPI"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEISS
			{
				get{return (Decimal)ChangeType(this["TOTBASEISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRISS
			{
				get{return (Decimal)ChangeType(this["TOTVLRISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRACRES
			{
				get{return (Decimal)ChangeType(this["TOTVLRACRES"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRDESC
			{
				get{return (Decimal)ChangeType(this["TOTVLRDESC"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRSERVICOS
			{
				get{return (Decimal)ChangeType(this["TOTVLRSERVICOS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRMERCADORIAS
			{
				get{return (Decimal)ChangeType(this["TOTVLRMERCADORIAS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRNOTA
			{
				get{return (Decimal)ChangeType(this["TOTVLRNOTA"], typeof(Decimal), true);}
			}

			public virtual Int32 CODTRANS
			{
				get{return (Int32)ChangeType(this["CODTRANS"], typeof(Int32), true);}
			}

			public virtual String RAZAOTRANS
			{
				get{return (String)ChangeType(this["RAZAOTRANS"], typeof(String), true);}
			}

			public virtual String CONTAFRETE
			{
				get{return (String)ChangeType(this["CONTAFRETE"], typeof(String), true);}
			}

			public virtual String PLACATRANS
			{
				get{return (String)ChangeType(this["PLACATRANS"], typeof(String), true);}
			}

			public virtual String UFTRANS
			{
				get{return (String)ChangeType(this["UFTRANS"], typeof(String), true);}
			}

			public virtual String CNPJTRANS
			{
				get{return (String)ChangeType(this["CNPJTRANS"], typeof(String), true);}
			}

			public virtual String ENDTRANS
			{
				get{return (String)ChangeType(this["ENDTRANS"], typeof(String), true);}
			}

			public virtual String CIDADETRANS
			{
				get{return (String)ChangeType(this["CIDADETRANS"], typeof(String), true);}
			}

			public virtual String IETRANS
			{
				get{return (String)ChangeType(this["IETRANS"], typeof(String), true);}
			}

			public virtual Decimal QTDEFRETE
			{
				get{return (Decimal)ChangeType(this["QTDEFRETE"], typeof(Decimal), true);}
			}

			public virtual String ESPECIEFRETE
			{
				get{return (String)ChangeType(this["ESPECIEFRETE"], typeof(String), true);}
			}

			public virtual String MARCAFRETE
			{
				get{return (String)ChangeType(this["MARCAFRETE"], typeof(String), true);}
			}

			public virtual String NRFRETE
			{
				get{return (String)ChangeType(this["NRFRETE"], typeof(String), true);}
			}

			public virtual Decimal PESOBRUTOFRETE
			{
				get{return (Decimal)ChangeType(this["PESOBRUTOFRETE"], typeof(Decimal), true);}
			}

			public virtual Decimal PESOLIQFRETE
			{
				get{return (Decimal)ChangeType(this["PESOLIQFRETE"], typeof(Decimal), true);}
			}

			public virtual Int32 NRPAGINAS
			{
				get{return (Int32)ChangeType(this["NRPAGINAS"], typeof(Int32), true);}
			}

			public virtual Int32 NRCASAENTRG
			{
				get{return (Int32)ChangeType(this["NRCASAENTRG"], typeof(Int32), true);}
			}

			public virtual String OBSNOTA
			{
				get{return (String)ChangeType(this["OBSNOTA"], typeof(String), true);}
			}
		}
		/// <summary>
		/// Wraps the CFOP parent row of the current FaturaItem, matched on CODCFOP through the
		/// FaturaItem_CFOP relation.
		/// </summary>
		public class ParentCFOPRelation: StiDataRow
		{
			public ParentCFOPRelation(StiDataRow dataRow):base(dataRow)
			{}

			public virtual String CODCFOP
			{
				get{return (String)ChangeType(this["CODCFOP"], typeof(String), true);}
			}

			public virtual String NATUREZA
			{
				get{return (String)ChangeType(this["NATUREZA"], typeof(String), true);}
			}
		}
		/// <summary>
		/// Wraps the row reached from a Formulario row through the relation named Formulario; that
		/// relation's parent is Fatura, joined on CODFORM, so the wrapper carries Fatura's columns.
		/// </summary>
		public class ParentFormularioRelation: StiDataRow
		{
			public ParentFormularioRelation(StiDataRow dataRow):base(dataRow)
			{}

			public virtual Int32 CODNOTA
			{
				get{return (Int32)ChangeType(this["CODNOTA"], typeof(Int32), true);}
			}

			public virtual Int32 CODFORM
			{
				get{return (Int32)ChangeType(this["CODFORM"], typeof(Int32), true);}
			}

			public virtual Int32 IDNFFAT
			{
				get{return (Int32)ChangeType(this["IDNFFAT"], typeof(Int32), true);}
			}

			public virtual String TIPOES
			{
				get{return (String)ChangeType(this["TIPOES"], typeof(String), true);}
			}

			public virtual DateTime DTEMISSAO
			{
				get{return (DateTime)ChangeType(this["DTEMISSAO"], typeof(DateTime), true);}
			}

			public virtual DateTime DTSAIDA
			{
				get{return (DateTime)ChangeType(this["DTSAIDA"], typeof(DateTime), true);}
			}

			public virtual TimeSpan HRSAIDA
			{
				get{return (TimeSpan)ChangeType(this["HRSAIDA"], typeof(TimeSpan), true);}
			}

			public virtual Int32 CODCLI
			{
				get{return (Int32)ChangeType(this["CODCLI"], typeof(Int32), true);}
			}

			public virtual String NOMECLI
			{
				get{return (String)ChangeType(this["NOMECLI"], typeof(String), true);}
			}

			public virtual String CLI_CNPJ
			{
				get{return (String)ChangeType(this["CLI_CNPJ"], typeof(String), true);}
			}

			public virtual String CLI_CPF
			{
				get{return (String)ChangeType(this["CLI_CPF"], typeof(String), true);}
			}

			public virtual String CLI_IE
			{
				get{return (String)ChangeType(this["CLI_IE"], typeof(String), true);}
			}

			public virtual String CLI_RG
			{
				get{return (String)ChangeType(this["CLI_RG"], typeof(String), true);}
			}

			public virtual String ENDENTRG
			{
				get{return (String)ChangeType(this["ENDENTRG"], typeof(String), true);}
			}

			public virtual String COMPLENTRG
			{
				get{return (String)ChangeType(this["COMPLENTRG"], typeof(String), true);}
			}

			public virtual String BAIRROENTRG
			{
				get{return (String)ChangeType(this["BAIRROENTRG"], typeof(String), true);}
			}

			public virtual String CIDADEENTRG
			{
				get{return (String)ChangeType(this["CIDADEENTRG"], typeof(String), true);}
			}

			public virtual String UFENTRG
			{
				get{return (String)ChangeType(this["UFENTRG"], typeof(String), true);}
			}

			public virtual String CEPENTRG
			{
				get{return (String)ChangeType(this["CEPENTRG"], typeof(String), true);}
			}

			public virtual String TELENTRG
			{
				get{return (String)ChangeType(this["TELENTRG"], typeof(String), true);}
			}

			public virtual Decimal ALIQISS
			{
				get{return (Decimal)ChangeType(this["ALIQISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRFRETE
			{
				get{return (Decimal)ChangeType(this["TOTVLRFRETE"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRSEGURO
			{
				get{return (Decimal)ChangeType(this["TOTVLRSEGURO"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLROUTRASDESP
			{
				get{return (Decimal)ChangeType(this["TOTVLROUTRASDESP"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEICMS
			{
				get{return (Decimal)ChangeType(this["TOTBASEICMS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRICMS
			{
				get{return (Decimal)ChangeType(this["TOTVLRICMS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEICMSSUBST
			{
				get{return (Decimal)ChangeType(this["TOTBASEICMSSUBST"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRICMSSUBST
			{
				get{return (Decimal)ChangeType(this["TOTVLRICMSSUBST"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEIPI
			{
				get{return (Decimal)ChangeType(this["TOTBASEIPI"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRIPI
			{
				get{return (Decimal)ChangeType(this["TOTVLRIPI"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEISS
			{
				get{return (Decimal)ChangeType(this["TOTBASEISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRISS
			{
				get{return (Decimal)ChangeType(this["TOTVLRISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRACRES
			{
				get{return (Decimal)ChangeType(this["TOTVLRACRES"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRDESC
			{
				get{return (Decimal)ChangeType(this["TOTVLRDESC"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRSERVICOS
			{
				get{return (Decimal)ChangeType(this["TOTVLRSERVICOS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRMERCADORIAS
			{
				get{return (Decimal)ChangeType(this["TOTVLRMERCADORIAS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRNOTA
			{
				get{return (Decimal)ChangeType(this["TOTVLRNOTA"], typeof(Decimal), true);}
			}

			public virtual Int32 CODTRANS
			{
				get{return (Int32)ChangeType(this["CODTRANS"], typeof(Int32), true);}
			}

			public virtual String RAZAOTRANS
			{
				get{return (String)ChangeType(this["RAZAOTRANS"], typeof(String), true);}
			}

			public virtual String CONTAFRETE
			{
				get{return (String)ChangeType(this["CONTAFRETE"], typeof(String), true);}
			}

			public virtual String PLACATRANS
			{
				get{return (String)ChangeType(this["PLACATRANS"], typeof(String), true);}
			}

			public virtual String UFTRANS
			{
				get{return (String)ChangeType(this["UFTRANS"], typeof(String), true);}
			}

			public virtual String CNPJTRANS
			{
				get{return (String)ChangeType(this["CNPJTRANS"], typeof(String), true);}
			}

			public virtual String ENDTRANS
			{
				get{return (String)ChangeType(this["ENDTRANS"], typeof(String), true);}
			}

			public virtual String CIDADETRANS
			{
				get{return (String)ChangeType(this["CIDADETRANS"], typeof(String), true);}
			}

			public virtual String IETRANS
			{
				get{return (String)ChangeType(this["IETRANS"], typeof(String), true);}
			}

			public virtual Decimal QTDEFRETE
			{
				get{return (Decimal)ChangeType(this["QTDEFRETE"], typeof(Decimal), true);}
			}

			public virtual String ESPECIEFRETE
			{
				get{return (String)ChangeType(this["ESPECIEFRETE"], typeof(String), true);}
			}

			public virtual String MARCAFRETE
			{
				get{return (String)ChangeType(this["MARCAFRETE"], typeof(String), true);}
			}

			public virtual String NRFRETE
			{
				get{return (String)ChangeType(this["NRFRETE"], typeof(String), true);}
			}

			public virtual Decimal PESOBRUTOFRETE
			{
				get{return (Decimal)ChangeType(this["PESOBRUTOFRETE"], typeof(Decimal), true);}
			}

			public virtual Decimal PESOLIQFRETE
			{
				get{return (Decimal)ChangeType(this["PESOLIQFRETE"], typeof(Decimal), true);}
			}

			public virtual Int32 NRPAGINAS
			{
				get{return (Int32)ChangeType(this["NRPAGINAS"], typeof(Int32), true);}
			}

			public virtual Int32 NRCASAENTRG
			{
				get{return (Int32)ChangeType(this["NRCASAENTRG"], typeof(Int32), true);}
			}

			public virtual String OBSNOTA
			{
				get{return (String)ChangeType(this["OBSNOTA"], typeof(String), true);}
			}
		}
		#endregion DataRowSources

		#region DataSources

		/// <summary>
		/// Header source: its query returns the nffat row that matches the chosen form and note
		/// codes, and the group header and footer texts read from it.
		/// </summary>
		public class FaturaDataSource: StiSqlSource
		{
			/// <summary>
			/// Binds the source to the DBSolusConnection database added in InitializeComponent;
			/// GetFatura_SqlCommand replaces the empty command text.
			/// </summary>
			public FaturaDataSource():base("DBSolusConnection", "Fatura", "Fatura", "", false, false, 30)
			{}

			public virtual Int32 CODNOTA
			{
				get{return (Int32)ChangeType(this["CODNOTA"], typeof(Int32), true);}
			}

			public virtual Int32 CODFORM
			{
				get{return (Int32)ChangeType(this["CODFORM"], typeof(Int32), true);}
			}

			public virtual Int32 IDNFFAT
			{
				get{return (Int32)ChangeType(this["IDNFFAT"], typeof(Int32), true);}
			}

			public virtual String TIPOES
			{
				get{return (String)ChangeType(this["TIPOES"], typeof(String), true);}
			}

			public virtual DateTime DTEMISSAO
			{
				get{return (DateTime)ChangeType(this["DTEMISSAO"], typeof(DateTime), true);}
			}

			public virtual DateTime DTSAIDA
			{
				get{return (DateTime)ChangeType(this["DTSAIDA"], typeof(DateTime), true);}
			}

			public virtual TimeSpan HRSAIDA
			{
				get{return (TimeSpan)ChangeType(this["HRSAIDA"], typeof(TimeSpan), true);}
			}

			public virtual Int32 CODCLI
			{
				get{return (Int32)ChangeType(this["CODCLI"], typeof(Int32), true);}
			}

			public virtual String NOMECLI
			{
				get{return (String)ChangeType(this["NOMECLI"], typeof(String), true);}
			}

			public virtual String CLI_CNPJ
			{
				get{return (String)ChangeType(this["CLI_CNPJ"], typeof(String), true);}
			}

			public virtual String CLI_CPF
			{
				get{return (String)ChangeType(this["CLI_CPF"], typeof(String), true);}
			}

			public virtual String CLI_IE
			{
				get{return (String)ChangeType(this["CLI_IE"], typeof(String), true);}
			}

			public virtual String CLI_RG
			{
				get{return (String)ChangeType(this["CLI_RG"], typeof(String), true);}
			}

			public virtual String ENDENTRG
			{
				get{return (String)ChangeType(this["ENDENTRG"], typeof(String), true);}
			}

			public virtual String COMPLENTRG
			{
				get{return (String)ChangeType(this["COMPLENTRG"], typeof(String), true);}
			}

			public virtual String BAIRROENTRG
			{
				get{return (String)ChangeType(this["BAIRROENTRG"], typeof(String), true);}
			}

			public virtual String CIDADEENTRG
			{
				get{return (String)ChangeType(this["CIDADEENTRG"], typeof(String), true);}
			}

			public virtual String UFENTRG
			{
				get{return (String)ChangeType(this["UFENTRG"], typeof(String), true);}
			}

			public virtual String CEPENTRG
			{
				get{return (String)ChangeType(this["CEPENTRG"], typeof(String), true);}
			}

			public virtual String TELENTRG
			{
				get{return (String)ChangeType(this["TELENTRG"], typeof(String), true);}
			}

			public virtual Decimal ALIQISS
			{
				get{return (Decimal)ChangeType(this["ALIQISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRFRETE
			{
				get{return (Decimal)ChangeType(this["TOTVLRFRETE"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRSEGURO
			{
				get{return (Decimal)ChangeType(this["TOTVLRSEGURO"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLROUTRASDESP
			{
				get{return (Decimal)ChangeType(this["TOTVLROUTRASDESP"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEICMS
			{
				get{return (Decimal)ChangeType(this["TOTBASEICMS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRICMS
			{
				get{return (Decimal)ChangeType(this["TOTVLRICMS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEICMSSUBST
			{
				get{return (Decimal)ChangeType(this["TOTBASEICMSSUBST"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRICMSSUBST
			{
				get{return (Decimal)ChangeType(this["TOTVLRICMSSUBST"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEIPI
			{
				get{return (Decimal)ChangeType(this["TOTBASEIPI"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRIPI
			{
				get{return (Decimal)ChangeType(this["TOTVLRIPI"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTBASEISS
			{
				get{return (Decimal)ChangeType(this["TOTBASEISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRISS
			{
				get{return (Decimal)ChangeType(this["TOTVLRISS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRACRES
			{
				get{return (Decimal)ChangeType(this["TOTVLRACRES"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRDESC
			{
				get{return (Decimal)ChangeType(this["TOTVLRDESC"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRSERVICOS
			{
				get{return (Decimal)ChangeType(this["TOTVLRSERVICOS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRMERCADORIAS
			{
				get{return (Decimal)ChangeType(this["TOTVLRMERCADORIAS"], typeof(Decimal), true);}
			}

			public virtual Decimal TOTVLRNOTA
			{
				get{return (Decimal)ChangeType(this["TOTVLRNOTA"], typeof(Decimal), true);}
			}

			public virtual Int32 CODTRANS
			{
				get{return (Int32)ChangeType(this["CODTRANS"], typeof(Int32), true);}
			}

			public virtual String RAZAOTRANS
			{
				get{return (String)ChangeType(this["RAZAOTRANS"], typeof(String), true);}
			}

			public virtual String CONTAFRETE
			{
				get{return (String)ChangeType(this["CONTAFRETE"], typeof(String), true);}
			}

			public virtual String PLACATRANS
			{
				get{return (String)ChangeType(this["PLACATRANS"], typeof(String), true);}
			}

			public virtual String UFTRANS
			{
				get{return (String)ChangeType(this["UFTRANS"], typeof(String), true);}
			}

			public virtual String CNPJTRANS
			{
				get{return (String)ChangeType(this["CNPJTRANS"], typeof(String), true);}
			}

			public virtual String ENDTRANS
			{
				get{return (String)ChangeType(this["ENDTRANS"], typeof(String), true);}
			}

			public virtual String CIDADETRANS
			{
				get{return (String)ChangeType(this["CIDADETRANS"], typeof(String), true);}
			}

			public virtual String IETRANS
			{
				get{return (String)ChangeType(this["IETRANS"], typeof(String), true);}
			}

			public virtual Decimal QTDEFRETE
			{
				get{return (Decimal)ChangeType(this["QTDEFRETE"], typeof(Decimal), true);}
			}

			public virtual String ESPECIEFRETE
			{
				get{return (String)ChangeType(this["ESPECIEFRETE"], typeof(String), true);}
			}

			public virtual String MARCAFRETE
			{
				get{return (String)ChangeType(this["MARCAFRETE"], typeof(String), true);}
			}

			public virtual String NRFRETE
			{
				get{return (String)ChangeType(this["NRFRETE"], typeof(String), true);}
			}

			public virtual Decimal PESOBRUTOFRETE
			{
				get{return (Decimal)ChangeType(this["PESOBRUTOFRETE"], typeof(Decimal), true);}
			}

			public virtual Decimal PESOLIQFRETE
			{
				get{return (Decimal)ChangeType(this["PESOLIQFRETE"], typeof(Decimal), true);}
			}

			public virtual Int32 NRPAGINAS
			{
				get{return (Int32)ChangeType(this["NRPAGINAS"], typeof(Int32), true);}
			}

			public virtual Int32 NRCASAENTRG
			{
				get{return (Int32)ChangeType(this["NRCASAENTRG"], typeof(Int32), true);}
			}

			public virtual String OBSNOTA
			{
				get{return (String)ChangeType(this["OBSNOTA"], typeof(String), true);}
			}
		}
		/// <summary>
		/// Item source: rows from nffatitem for the same invoice, each carrying NRPAGINA, the page
		/// number the handlers compare with the header's page count.
		/// </summary>
		public class FaturaItemDataSource: StiSqlSource
		{
			public FaturaItemDataSource():base("DBSolusConnection", "FaturaItem", "FaturaItem", "", false, false, 30)
			{}

			public virtual Int32 IDNFFAT
			{
				get{return (Int32)ChangeType(this["IDNFFAT"], typeof(Int32), true);}
			}

			public virtual Int32 CODVEND
			{
				get{return (Int32)ChangeType(this["CODVEND"], typeof(Int32), true);}
			}

			public virtual Int32 CODPROD
			{
				get{return (Int32)ChangeType(this["CODPROD"], typeof(Int32), true);}
			}

			public virtual String CODBARRA
			{
				get{return (String)ChangeType(this["CODBARRA"], typeof(String), true);}
			}

			public virtual String CODCFOP
			{
				get{return (String)ChangeType(this["CODCFOP"], typeof(String), true);}
			}

			public virtual String DESCRICAO
			{
				get{return (String)ChangeType(this["DESCRICAO"], typeof(String), true);}
			}

			public virtual String UNIDADE
			{
				get{return (String)ChangeType(this["UNIDADE"], typeof(String), true);}
			}

			public virtual Decimal QTDE
			{
				get{return (Decimal)ChangeType(this["QTDE"], typeof(Decimal), true);}
			}

			public virtual Decimal PRECOVEND
			{
				get{return (Decimal)ChangeType(this["PRECOVEND"], typeof(Decimal), true);}
			}

			public virtual Decimal VLRTOTAL
			{
				get{return (Decimal)ChangeType(this["VLRTOTAL"], typeof(Decimal), true);}
			}

			public virtual Decimal VLRDESCUNIT
			{
				get{return (Decimal)ChangeType(this["VLRDESCUNIT"], typeof(Decimal), true);}
			}

			public virtual Decimal VLRACRESUNIT
			{
				get{return (Decimal)ChangeType(this["VLRACRESUNIT"], typeof(Decimal), true);}
			}

			public virtual Decimal ALIQISS
			{
				get{return (Decimal)ChangeType(this["ALIQISS"], typeof(Decimal), true);}
			}

			public virtual Decimal VLRISS
			{
				get{return (Decimal)ChangeType(this["VLRISS"], typeof(Decimal), true);}
			}

			public virtual Decimal ALIQIPI
			{
				get{return (Decimal)ChangeType(this["ALIQIPI"], typeof(Decimal), true);}
			}

			public virtual String SITTRIB
			{
				get{return (String)ChangeType(this["SITTRIB"], typeof(String), true);}
			}

			public virtual Int32 NRPAGINA
			{
				get{return (Int32)ChangeType(this["NRPAGINA"], typeof(Int32), true);}
			}
			
			/// <summary>
			/// Follows the FaturaFaturaItens relation on IDNFFAT to the header row; each access
			/// builds a new wrapper.
			/// </summary>
			public virtual ParentFaturaRelation Fatura
			{
				get{return new ParentFaturaRelation(GetParentData("FaturaFaturaItens"));}
			}
			
			/// <summary>
			/// Follows FaturaItem_CFOP on CODCFOP to the matching CFOP row.
			/// </summary>
			public virtual ParentCFOPRelation CFOP
			{
				get{return new ParentCFOPRelation(GetParentData("FaturaItem_CFOP"));}
			}
		}
		/// <summary>
		/// Lookup source of CFOP codes and descriptions, loaded with no filter.
		/// </summary>
		public class CFOPDataSource: StiSqlSource
		{
			public CFOPDataSource():base("DBSolusConnection", "CFOP", "CFOP", "", true, false, 30)
			{}

			public virtual String CODCFOP
			{
				get{return (String)ChangeType(this["CODCFOP"], typeof(String), true);}
			}

			public virtual String NATUREZA
			{
				get{return (String)ChangeType(this["NATUREZA"], typeof(String), true);}
			}
		}
		/// <summary>
		/// Source of form models; its rows populate LkpCodForm through the lookup's bindings.
		/// </summary>
		public class FormularioDataSource: StiSqlSource
		{
			public FormularioDataSource():base("DBSolusConnection", "Formulario", "Formulario", "", true, false, 30)
			{}

			public virtual Int32 CODFORM
			{
				get{return (Int32)ChangeType(this["CODFORM"], typeof(Int32), true);}
			}

			public virtual String MODELO
			{
				get{return (String)ChangeType(this["MODELO"], typeof(String), true);}
			}
			
			/// <summary>
			/// Returns the Fatura row related through the relation named Formulario on CODFORM.
			/// </summary>
			public virtual ParentFormularioRelation Formulario
			{
				get{return new ParentFormularioRelation(GetParentData("Formulario"));}
			}
		}
		#endregion DataSources

		#region Variables
		/// <summary>
		/// Printer settings object that becomes the report's PrinterSettings near the end of
		/// InitializeComponent.
		/// </summary>
		public StiPrinterSettings NotaFiscal_PrinterSettings;
		#endregion Variables
		#region Methods
		/// <summary>
		/// Constructing the report only builds components, relations and data sources; no query
		/// runs until the dictionary connects.
		/// </summary>
		public NotaFiscal()
		{
			this.InitializeComponent();
		}

		#region Event handlers
		/// <summary>
		/// Invoice total in the page footer. It prints a row of X characters unless the current
		/// item's page number equals the header's page count, so only the last page shows the
		/// total. With NRPAGINAS 3, items on pages 1 and 2 print the mask, and page 3 prints
		/// TOTVLRNOTA formatted with N, which gives two decimals and group separators in the
		/// current culture, for example 1234.5 as 1,234.50 under an English culture.
		/// </summary>
		public void Text46__GetValue(object sender, StiGetValueEventArgs e)
		{e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRNOTA.ToString("N")));}

		/// <summary>
		/// Pads the note code to six digits, so 42 prints as 000042, while a seven-digit code
		/// prints in full.
		/// </summary>
		public void Text6__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = String.Format("{0:000000}", Fatura.CODNOTA);
		}

		/// <summary>
		/// Observation text, followed by a discount line only when TOTVLRDESC is not zero. A
		/// discount of 15.5 appends a line break, the label and 15.5 in the decimal's default
		/// culture format. A final line break is always appended.
		/// </summary>
		public void Text17__GetValue(object sender, StiGetValueEventArgs e)
		{e.Value = ToString(sender, Fatura.TOTVLRDESC != 0 ? Fatura.OBSNOTA + "\r\nTotal de Desconto - " + Fatura.TOTVLRDESC : Fatura.OBSNOTA, true) + "\r\n";}

		/// <summary>
		/// The key joins invoice id and page number with a colon, so invoice 120 with items on
		/// pages 1 and 2 yields keys 120:1 and 120:2, and therefore two group headers.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
		{
			e.Value = FaturaItem.IDNFFAT.ToString() +":"+FaturaItem.NRPAGINA.ToString();
		}

		public void Text32__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = String.Format("{0:000000}", Fatura.CIDADEENTRG);
		}

		public void Text36__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = String.Format("{0:000000}", Fatura.UFENTRG);
		}

		/// <summary>
		/// Concatenates the two identification fields, so whichever one is filled is printed; when
		/// both hold text they run together with no separator.
		/// </summary>
		public void Text37__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = String.Format("{0:000000}", Fatura.CLI_IE+Fatura.CLI_RG);
		}

		/// <summary>
		/// Builds one address line as street, comma, house number, space, complement; the number is
		/// an Int32 and prints without padding.
		/// </summary>
		public void txtEndereco__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = txtEndereco.TextFormat.Format(CheckExcelValue(sender, Fatura.ENDENTRG+", "+Fatura.NRCASAENTRG+" "+Fatura.COMPLENTRG));
		}

		public void Text21__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Client code padded to six digits, so 7 prints as 000007.
			e.Value = String.Format("{0:000000}", Fatura.CODCLI);
		}

		public void Text30__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Fatura.NOMECLI));
		}

		/// <summary>
		/// Joins the two document-number fields in the same way as Text37, so whichever one is
		/// filled is printed.
		/// </summary>
		public void Text38__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = String.Format("{0:000000}", Fatura.CLI_CNPJ+Fatura.CLI_CPF);
		}

		/// <summary>
		/// The same six-digit note code as Text6, repeated in the header block.
		/// </summary>
		public void Text53__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = String.Format("{0:000000}", Fatura.CODNOTA);
		}

		/// <summary>
		/// Type value converted with the report's ToString helper; the component's layout rectangle
		/// has zero height.
		/// </summary>
		public void Text54__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Fatura.TIPOES, true);
		}

		/// <summary>
		/// Fixed nature-of-operation text printed by Data1 inside Container2; it does not depend on
		/// the CFOP row.
		/// </summary>
		public void Text47__GetValue(object sender, StiGetValueEventArgs e)
		{e.Value = Text47.TextFormat.Format(CheckExcelValue(sender, "Prestação de serviço"));}

		/// <summary>
		/// Emission date, passed through the text's date format service.
		/// </summary>
		public void Text29__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, Fatura.DTEMISSAO));
		}

		/// <summary>
		/// Group key of the inner band: a change in IDNFFAT starts a new group, which restarts the
		/// running sum through BeginRender.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, StiValueEventArgs e)
		{
			e.Value = FaturaItem.IDNFFAT;
		}

		/// <summary>
		/// Item cells format values from the current FaturaItem row through each text's TextFormat
		/// after CheckExcelValue.
		/// </summary>
		public void txtValorUnitario__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = txtValorUnitario.TextFormat.Format(CheckExcelValue(sender, FaturaItem.PRECOVEND));
		}

		public void txtValorTotal__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = txtValorTotal.TextFormat.Format(CheckExcelValue(sender, FaturaItem.VLRTOTAL));
		}

		public void txtQuantidade__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = txtQuantidade.TextFormat.Format(CheckExcelValue(sender, FaturaItem.QTDE));
		}

		public void txtDescricao__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = txtDescricao.TextFormat.Format(CheckExcelValue(sender, FaturaItem.DESCRICAO));
		}

		#region Conditions
			/// <summary>
			/// BeforePrint handler of Text52. When the header's page count is 1 or less, it
			/// recolors the footer line, sets Arial 8 and then disables it, so a single-page
			/// invoice prints no page notice. With NRPAGINAS of 2 or more, no property changes.
			/// </summary>
			private void Text52_Conditions(object sender, System.EventArgs e)
		{
			// Converts the Int32 page count to decimal before comparing it with 1.
			if ((decimal)ChangeType(Fatura.NRPAGINAS, typeof(decimal), true) <= (decimal)1)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
			((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
			((StiComponent)sender).Enabled = false;
		}}
		#endregion Conditions


		/// <summary>
		/// Keeps the design-time expression as text and sets StoreToPrinted. The printed wording
		/// comes from Text52_GetValue_End, which GroupHeaderBand2__EndRender installs through
		/// SetText.
		/// </summary>
		public void Text52__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?\r\n\r\n(\"Esta nota fiscal é a página \" +FaturaItem.NRPAGINA+ \" de \"\r\n+ Fatura.NRPAGINAS + \" Total até esta página  \"\r\n+ Sum(FaturaItem.VLRTOTAL.ToString(\"0.00\"))): \" Esta página é continuação da anterior de um total de \"\r\n+ Fatura.NRPAGINAS+ \" páginas \"}"; e.StoreToPrinted = true;
		}

		/// <summary>
		/// Builds the footer notice after the group has rendered, so it reads Text52_Sum after that
		/// group's Rendering calls.
		/// </summary>
		public string Text52_GetValue_End(StiComponent sender)
		{
			// When NRPAGINAS differs from the current item's NRPAGINA, it states the page, the
			// page count and the running total; otherwise it prints the continuation notice.
			// Example: with NRPAGINAS 3, NRPAGINA 2 and items summed so far to 150.00, it prints
			// page 2 of 3 with 150.00; when NRPAGINA is 3, it prints the continuation notice
			// naming 3 pages.
			return Text52.TextFormat.Format(CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "Esta nota fiscal é a página " +FaturaItem.NRPAGINA+ " de "+ Fatura.NRPAGINAS + " Total até esta página  "+ (decimal)ChangeType(Text52_Sum.GetValue(), typeof(decimal), true) : " Esta página é continuação da anterior de um total de "+ Fatura.NRPAGINAS+ " páginas "));
		}

		/// <summary>
		/// OK button: connecting the dictionary raises each source's Connecting handler, which
		/// builds the queries from the values now in CodForm and CodNota.
		/// </summary>
		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			Dictionary.Connect();
		}

		/// <summary>
		/// Copies the selected CODFORM key into CodForm so the queries use the model picked in the
		/// lookup.
		/// </summary>
		public void LkpCodForm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CodForm.Text = ((object)LkpCodForm.SelectedKey).ToString();
		}

		/// <summary>
		/// At the start of an inner group, resets the sum and blanks Text52 so no notice from a
		/// previous group carries over.
		/// </summary>
		public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
		{
			Text52_Sum.Init();
			((StiSimpleText)Text52).TextValue = "";
		}

		/// <summary>
		/// At the end of the group, hands Text52 the delegate that builds its text, so the text is
		/// computed with the finished sum.
		/// </summary>
		public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
		{
			((StiSimpleText)Text52).SetText(new StiGetValue(Text52_GetValue_End)); 
		}

		public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
		{
			// Adds the item total as text rounded by the 0.00 format, so 12.3 becomes 12.30; the
			// decimal separator follows the current culture.
			Text52_Sum.CalcItem(FaturaItem.VLRTOTAL.ToString("0.00"));
		}
		#endregion Event handlers
		#region GetData Methods				
		/// <summary>
		/// Doubles every single quote, so a value such as a'b becomes a''b inside the quoted SQL
		/// literal; null stays null, and concatenating null into the command yields an empty
		/// literal.
		/// </summary>
		private static string QuoteSqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		#region Fatura
		/// <summary>
		/// Builds the header query: the nffat columns listed in the Fatura source, filtered by
		/// codform and codnota as quoted literals taken from the dialog text boxes.
		/// </summary>
		public void GetFatura_SqlCommand(object sender, EventArgs e)
		{
			Fatura.SqlCommand = base.ToString("select\r\n\tCODNOTA, CODFORM, IDNFFAT, TIPOES, DTEMISSAO, DTSAIDA, HRSAIDA, \r\n\tCODCLI, NOMECLI, CLI_CNPJ, CLI_CPF, CLI_IE, CLI_RG,\r\n\tENDENTRG, COMPLENTRG, BAIRROENTRG, CIDADEENTRG, UFENTRG, CEPENTRG,\r\n\tTELENTRG,\r\n\tALIQISS, TOTVLRFRETE, TOTVLRSEGURO, TOTVLROUTRASDESP, TOTBASEICMS, \r\n\tTOTVLRICMS, TOTBASEICMSSUBST, TOTVLRICMSSUBST, TOTBASEIPI, TOTVLRIPI,\r\n\tTOTBASEISS, TOTVLRISS, TOTVLRACRES, TOTVLRDESC, TOTVLRSERVICOS, \r\n\tTOTVLRMERCADORIAS, TOTVLRNOTA,\r\n\tCODTRANS, RAZAOTRANS, CONTAFRETE, PLACATRANS, UFTRANS, CNPJTRANS,\r\n\tENDTRANS, CIDADETRANS, IETRANS, QTDEFRETE, ESPECIEFRETE, MARCAFRETE,\r\n\tNRFRETE, PESOBRUTOFRETE, PESOLIQFRETE, NRPAGINAS,NRCASAENTRG,\r\n\tOBSNOTA\r\n  from \r\n      nffat\r\n\r\n\t\t   \r\nwhere\r\n   codform = '") + QuoteSqlValue(base.ToString(CodForm.Text)) + "' and\r\n   codnota = '" + QuoteSqlValue(base.ToString(CodNota.Text)) + "'";
		}
		#endregion Fatura
		#region FaturaItem
		/// <summary>
		/// Builds the item query: items joined to their invoice on idnffat and filtered by the same
		/// form and note codes as the header query, so both sources describe one invoice.
		/// </summary>
		public void GetFaturaItem_SqlCommand(object sender, EventArgs e)
		{
			// The GROUP BY lists every selected column with nrpagina first, so identical item rows
			// of one invoice come back as a single row.
			FaturaItem.SqlCommand = base.ToString("select item.idnffat, item.codvend, item.codprod, item.codbarra, item.codcfop,\r\n\titem.descricao, item.unidade, item.qtde, item.precovend, item.vlrtotal,\r\n\titem.vlrdescunit, item.vlracresunit, item.aliqiss, item.vlriss,\r\n\titem.aliqipi, item.sittrib, item.nrpagina\r\n\tfrom nffatitem item\r\n   inner join nffat fat on fat.idnffat = item.idnffat\r\n   where \r\n     fat.codform = '") + QuoteSqlValue(base.ToString(CodForm.Text)) + "' and\r\n     fat.codnota = '" + QuoteSqlValue(base.ToString(CodNota.Text)) + base.ToString("'\r\n   group by\r\n  item.nrpagina,\r\n  item.idnffat, item.codvend, item.codprod, item.codbarra, item.codcfop,\r\n\titem.descricao, item.unidade, item.qtde, item.precovend, item.vlrtotal,\r\n\titem.vlrdescunit, item.vlracresunit, item.aliqiss, item.vlriss,\r\n\titem.aliqipi, item.sittrib");
		}
		#endregion FaturaItem
		#region CFOP
		/// <summary>
		/// Unfiltered CFOP list that forms the parent side of FaturaItem_CFOP.
		/// </summary>
		public void GetCFOP_SqlCommand(object sender, EventArgs e)
		{
			CFOP.SqlCommand = "select codcfop, natureza\r\nfrom cdcfop";
		}
		#endregion CFOP
		#region Formulario
		/// <summary>
		/// Unfiltered model list that feeds LkpCodForm.
		/// </summary>
		public void GetFormulario_SqlCommand(object sender, EventArgs e)
		{
			Formulario.SqlCommand = "select codform, modelo\r\n  from cdformularios";
		}
		#endregion Formulario
		#endregion GetData Methods
		
		#region Component Initialization
		
		/// <summary>
		/// Builds the report in a fixed order: data sources with typed columns, the three
		/// relations, report settings, the 21.9 by 22 centimetre page with its bands and texts, the
		/// criteria dialog, parent links, render and click events, component collections, pages,
		/// dictionary entries, the database, and last the Connecting handlers that supply SQL. The
		/// relations take the source objects as arguments, so the sources must exist first. The
		/// connection string comes from the DBSolusConnection environment variable, which returns
		/// null when the variable is unset.
		/// </summary>
		private void InitializeComponent()
		{
			#region DataSources

		{
			#region Formulario
			this.Formulario = new NotaFiscal.FormularioDataSource();
			// 
			// Formulario
			// 
			#region Columns
			this.Formulario.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(System.Int32)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("MODELO", "MODELO", "MODELO", typeof(System.String))});
			#endregion Columns
			#endregion Formulario
			#region CFOP
			this.CFOP = new NotaFiscal.CFOPDataSource();
			// 
			// CFOP
			// 
			#region Columns
			this.CFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																						   new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(System.String)),
																						   new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(System.String))});
			#endregion Columns
			#endregion CFOP
			#region FaturaItem
			this.FaturaItem = new NotaFiscal.FaturaItemDataSource();
			// 
			// FaturaItem
			// 
			#region Columns
			this.FaturaItem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(System.Int32)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("CODVEND", "CODVEND", "CODVEND", typeof(System.Int32)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(System.Int32)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(System.String)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(System.String)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESCUNIT", "VLRDESCUNIT", "VLRDESCUNIT", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRACRESUNIT", "VLRACRESUNIT", "VLRACRESUNIT", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQISS", "ALIQISS", "ALIQISS", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("VLRISS", "VLRISS", "VLRISS", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQIPI", "ALIQIPI", "ALIQIPI", typeof(System.Decimal)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(System.String)),
																								 new Stimulsoft.Report.Dictionary.StiDataColumn("NRPAGINA", "NRPAGINA", "NRPAGINA", typeof(System.Int32))});
			#endregion Columns
			#endregion FaturaItem
			#region Fatura
			this.Fatura = new NotaFiscal.FaturaDataSource();
			// 
			// Fatura
			// 
			#region Columns
			this.Fatura.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(System.Int32)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(System.Int32)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(System.Int32)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOES", "TIPOES", "TIPOES", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("DTSAIDA", "DTSAIDA", "DTSAIDA", typeof(System.DateTime)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("HRSAIDA", "HRSAIDA", "HRSAIDA", typeof(System.TimeSpan)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("NOMECLI", "NOMECLI", "NOMECLI", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_CNPJ", "CLI_CNPJ", "CLI_CNPJ", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_CPF", "CLI_CPF", "CLI_CPF", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_IE", "CLI_IE", "CLI_IE", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CLI_RG", "CLI_RG", "CLI_RG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("ENDENTRG", "ENDENTRG", "ENDENTRG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("COMPLENTRG", "COMPLENTRG", "COMPLENTRG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRROENTRG", "BAIRROENTRG", "BAIRROENTRG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADEENTRG", "CIDADEENTRG", "CIDADEENTRG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("UFENTRG", "UFENTRG", "UFENTRG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CEPENTRG", "CEPENTRG", "CEPENTRG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TELENTRG", "TELENTRG", "TELENTRG", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQISS", "ALIQISS", "ALIQISS", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRFRETE", "TOTVLRFRETE", "TOTVLRFRETE", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRSEGURO", "TOTVLRSEGURO", "TOTVLRSEGURO", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLROUTRASDESP", "TOTVLROUTRASDESP", "TOTVLROUTRASDESP", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEICMS", "TOTBASEICMS", "TOTBASEICMS", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMS", "TOTVLRICMS", "TOTVLRICMS", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEICMSSUBST", "TOTBASEICMSSUBST", "TOTBASEICMSSUBST", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMSSUBST", "TOTVLRICMSSUBST", "TOTVLRICMSSUBST", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEIPI", "TOTBASEIPI", "TOTBASEIPI", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRIPI", "TOTVLRIPI", "TOTVLRIPI", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEISS", "TOTBASEISS", "TOTBASEISS", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRISS", "TOTVLRISS", "TOTVLRISS", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRSERVICOS", "TOTVLRSERVICOS", "TOTVLRSERVICOS", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRNOTA", "TOTVLRNOTA", "TOTVLRNOTA", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CODTRANS", "CODTRANS", "CODTRANS", typeof(System.Int32)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOTRANS", "RAZAOTRANS", "RAZAOTRANS", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CONTAFRETE", "CONTAFRETE", "CONTAFRETE", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("PLACATRANS", "PLACATRANS", "PLACATRANS", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("UFTRANS", "UFTRANS", "UFTRANS", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJTRANS", "CNPJTRANS", "CNPJTRANS", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("ENDTRANS", "ENDTRANS", "ENDTRANS", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADETRANS", "CIDADETRANS", "CIDADETRANS", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("IETRANS", "IETRANS", "IETRANS", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("QTDEFRETE", "QTDEFRETE", "QTDEFRETE", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("ESPECIEFRETE", "ESPECIEFRETE", "ESPECIEFRETE", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("MARCAFRETE", "MARCAFRETE", "MARCAFRETE", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("NRFRETE", "NRFRETE", "NRFRETE", typeof(System.String)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("PESOBRUTOFRETE", "PESOBRUTOFRETE", "PESOBRUTOFRETE", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("PESOLIQFRETE", "PESOLIQFRETE", "PESOLIQFRETE", typeof(System.Decimal)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("NRPAGINAS", "NRPAGINAS", "NRPAGINAS", typeof(System.Int32)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTRG", "NRCASAENTRG", "NRCASAENTRG", typeof(System.Int32)),
																							  new Stimulsoft.Report.Dictionary.StiDataColumn("OBSNOTA", "OBSNOTA", "OBSNOTA", typeof(System.String))});
			#endregion Columns
			#endregion Fatura
		}

		#endregion DataSources
			#region Relations
			this.ParentFormulario = new StiDataRelation("Formulario", "Formulario", "Formulario", this.Fatura, this.Formulario, new string[] {"CODFORM"}, new string[] {"CODFORM"});
			this.ParentCFOP = new StiDataRelation("FaturaItem_CFOP", "CFOP", "CFOP", this.CFOP, this.FaturaItem, new string[] {"CODCFOP"}, new string[] {"CODCFOP"});
			this.ParentFatura = new StiDataRelation("FaturaFaturaItens", "Fatura", "Fatura", this.Fatura, this.FaturaItem, new string[] {"IDNFFAT"}, new string[] {"IDNFFAT"});
			#endregion Relations
			this.NeedsCompiling = false;
			this.Text52_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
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
			this.ReportChanged = new System.DateTime(2010, 5, 17, 6, 51, 39, 0);
			this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
			this.ReportGuid = "0bc43f01cdc54de282719d5a1d08a952";
			this.ReportName = "NotaFiscal";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// Page1
			// 
			this.Page1 = new StiPage();
			this.Page1.Guid = "2969dee061df4338992376d939dff167";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 22;
			this.Page1.PageWidth = 21.9;
			this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// PageFooterBand1
			// 
			this.PageFooterBand1 = new StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new RectangleD(0, 14.6, 21.4, 6.2);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text46
			// 
			this.Text46 = new StiText();
			this.Text46.ClientRectangle = new RectangleD(17.13, 0.2, 2.8, 0.4);
			this.Text46.HorAlignment = StiTextHorAlignment.Right;
			this.Text46.Name = "Text46";
			this.Text46.GetValue += new StiGetValueEventHandler(this.Text46__GetValue);
			this.Text46.Type = StiSystemTextType.Expression;
			this.Text46.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text46.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text46.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.Text46.Guid = null;
			this.Text46.Interaction = null;
			this.Text46.Margins = new StiMargins(0, 0, 0, 0);
			this.Text46.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text46.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text46.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text6
			// 
			this.Text6 = new StiText();
			this.Text6.ClientRectangle = new RectangleD(-0.2, 4.9, 2.8, 0.4);
			this.Text6.Guid = "16f4c759e3f44f8c8c91920457771a7e";
			this.Text6.HorAlignment = StiTextHorAlignment.Center;
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
			this.Text6.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.Text6.Interaction = null;
			this.Text6.Margins = new StiMargins(0, 0, 0, 0);
			this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextFormat = new StiCustomFormatService("000000");
			this.Text6.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text17
			// 
			this.Text17 = new StiText();
			this.Text17.ClientRectangle = new RectangleD(0.2, 1, 21.2, 1.6);
			this.Text17.Guid = "6936238fa3d34f1aa700f43bc5cdae51";
			this.Text17.Name = "Text17";
			this.Text17.GetValue += new StiGetValueEventHandler(this.Text17__GetValue);
			this.Text17.Type = StiSystemTextType.Expression;
			this.Text17.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text17.Font = new System.Drawing.Font("Arial", 9F);
			this.Text17.Interaction = null;
			this.Text17.Margins = new StiMargins(0, 0, 0, 0);
			this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text17.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			// 
			// GroupHeaderBand1
			// 
			this.GroupHeaderBand1 = new StiGroupHeaderBand();
			this.GroupHeaderBand1.ClientRectangle = new RectangleD(0, 0.4, 21.4, 8);
			this.GroupHeaderBand1.GetValue += new StiValueEventHandler(this.GroupHeaderBand1__GetValue);
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text32
			// 
			this.Text32 = new StiText();
			this.Text32.ClientRectangle = new RectangleD(1.13, 6.68, 8.4, 0.4);
			this.Text32.Name = "Text32";
			this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
			this.Text32.VertAlignment = StiVertAlignment.Center;
			this.Text32.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text32.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text32.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text32.Guid = null;
			this.Text32.Interaction = null;
			this.Text32.Margins = new StiMargins(0, 0, 0, 0);
			this.Text32.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text32.TextFormat = new StiCustomFormatService("000000");
			this.Text32.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text36
			// 
			this.Text36 = new StiText();
			this.Text36.ClientRectangle = new RectangleD(9.83, 6.66, 0.6, 0.4);
			this.Text36.Name = "Text36";
			this.Text36.GetValue += new StiGetValueEventHandler(this.Text36__GetValue);
			this.Text36.VertAlignment = StiVertAlignment.Center;
			this.Text36.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text36.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text36.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text36.Guid = null;
			this.Text36.Interaction = null;
			this.Text36.Margins = new StiMargins(0, 0, 0, 0);
			this.Text36.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text36.TextFormat = new StiCustomFormatService("000000");
			this.Text36.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text37
			// 
			this.Text37 = new StiText();
			this.Text37.ClientRectangle = new RectangleD(9.83, 7.15, 4.4, 0.4);
			this.Text37.Name = "Text37";
			this.Text37.GetValue += new StiGetValueEventHandler(this.Text37__GetValue);
			this.Text37.VertAlignment = StiVertAlignment.Center;
			this.Text37.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text37.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text37.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text37.Guid = null;
			this.Text37.Interaction = null;
			this.Text37.Margins = new StiMargins(0, 0, 0, 0);
			this.Text37.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text37.TextFormat = new StiCustomFormatService("000000");
			this.Text37.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// txtEndereco
			// 
			this.txtEndereco = new StiText();
			this.txtEndereco.ClientRectangle = new RectangleD(1.13, 6.26, 14.2, 0.4);
			this.txtEndereco.Name = "txtEndereco";
			this.txtEndereco.GetValue += new StiGetValueEventHandler(this.txtEndereco__GetValue);
			this.txtEndereco.Type = StiSystemTextType.Expression;
			this.txtEndereco.VertAlignment = StiVertAlignment.Center;
			this.txtEndereco.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.txtEndereco.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.txtEndereco.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.txtEndereco.Guid = null;
			this.txtEndereco.Interaction = null;
			this.txtEndereco.Margins = new StiMargins(0, 0, 0, 0);
			this.txtEndereco.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.txtEndereco.TextFormat = new StiDateFormatService("d", " ");
			this.txtEndereco.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text21
			// 
			this.Text21 = new StiText();
			this.Text21.ClientRectangle = new RectangleD(17.03, 5.77, 1.2, 0.4);
			this.Text21.Name = "Text21";
			this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
			this.Text21.VertAlignment = StiVertAlignment.Center;
			this.Text21.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text21.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text21.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text21.Guid = null;
			this.Text21.Interaction = null;
			this.Text21.Margins = new StiMargins(0, 0, 0, 0);
			this.Text21.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text21.TextFormat = new StiCustomFormatService("000000");
			this.Text21.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text30
			// 
			this.Text30 = new StiText();
			this.Text30.ClientRectangle = new RectangleD(1.13, 5.4, 13, 0.4);
			this.Text30.Name = "Text30";
			this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
			this.Text30.VertAlignment = StiVertAlignment.Center;
			this.Text30.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text30.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text30.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text30.Guid = null;
			this.Text30.Interaction = null;
			this.Text30.Margins = new StiMargins(0, 0, 0, 0);
			this.Text30.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text30.TextFormat = new StiDateFormatService("d", " ");
			this.Text30.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text38
			// 
			this.Text38 = new StiText();
			this.Text38.ClientRectangle = new RectangleD(1.13, 7.15, 4.4, 0.4);
			this.Text38.Name = "Text38";
			this.Text38.GetValue += new StiGetValueEventHandler(this.Text38__GetValue);
			this.Text38.VertAlignment = StiVertAlignment.Center;
			this.Text38.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text38.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text38.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text38.Guid = null;
			this.Text38.Interaction = null;
			this.Text38.Margins = new StiMargins(0, 0, 0, 0);
			this.Text38.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text38.TextFormat = new StiCustomFormatService("000000");
			this.Text38.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text53
			// 
			this.Text53 = new StiText();
			this.Text53.ClientRectangle = new RectangleD(10.63, 0.6, 2.4, 0.4);
			this.Text53.HorAlignment = StiTextHorAlignment.Center;
			this.Text53.Name = "Text53";
			this.Text53.GetValue += new StiGetValueEventHandler(this.Text53__GetValue);
			this.Text53.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text53.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text53.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.Text53.Guid = null;
			this.Text53.Interaction = null;
			this.Text53.Margins = new StiMargins(0, 0, 0, 0);
			this.Text53.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text53.TextFormat = new StiCustomFormatService("000000");
			this.Text53.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text54
			// 
			this.Text54 = new StiText();
			this.Text54.ClientRectangle = new RectangleD(0, 0, 2.8, 0);
			this.Text54.Name = "Text54";
			this.Text54.GetValue += new StiGetValueEventHandler(this.Text54__GetValue);
			this.Text54.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text54.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text54.Font = new System.Drawing.Font("Arial", 8F);
			this.Text54.Guid = null;
			this.Text54.Interaction = null;
			this.Text54.Margins = new StiMargins(0, 0, 0, 0);
			this.Text54.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text54.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Container2
			// 
			this.Container2 = new StiContainer();
			this.Container2.ClientRectangle = new RectangleD(12.83, 3.1, 7.4, 0.94);
			this.Container2.Guid = "d9dc8c21c84c449bb67fca974c729179";
			this.Container2.Name = "Container2";
			this.Container2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Container2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Data1
			// 
			this.Data1 = new StiDataBand();
			this.Data1.ClientRectangle = new RectangleD(0, 0.4, 7.4, 0.57);
			this.Data1.Columns = 1;
			this.Data1.DataRelationName = "CFOPFatura";
			this.Data1.DataSourceName = "CFOP";
			this.Data1.Guid = "db8cb404cf754cb79d50fc2a4e29a736";
			this.Data1.Name = "Data1";
			this.Data1.Sort = new string[0];
			this.Data1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Data1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text47
			// 
			this.Text47 = new StiText();
			this.Text47.ClientRectangle = new RectangleD(0, 0.15, 5.2, 0.34);
			this.Text47.Guid = "5e03f6cbc14a42acb0ebca3a91cdfadd";
			this.Text47.Name = "Text47";
			this.Text47.GetValue += new StiGetValueEventHandler(this.Text47__GetValue);
			this.Text47.Type = StiSystemTextType.Expression;
			this.Text47.VertAlignment = StiVertAlignment.Bottom;
			this.Text47.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text47.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text47.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text47.Interaction = null;
			this.Text47.Margins = new StiMargins(0, 0, 0, 0);
			this.Text47.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text47.TextFormat = new StiDateFormatService("d", " ");
			this.Text47.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Data1.Interaction = null;
			this.Data1.MasterComponent = null;
			this.Container2.Interaction = null;
			// 
			// Text29
			// 
			this.Text29 = new StiText();
			this.Text29.ClientRectangle = new RectangleD(12.63, 4.1, 1.4, 0.4);
			this.Text29.HorAlignment = StiTextHorAlignment.Right;
			this.Text29.Name = "Text29";
			this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
			this.Text29.VertAlignment = StiVertAlignment.Center;
			this.Text29.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text29.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text29.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text29.Guid = null;
			this.Text29.Interaction = null;
			this.Text29.Margins = new StiMargins(0, 0, 0, 0);
			this.Text29.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text29.TextFormat = new StiDateFormatService("d", " ");
			this.Text29.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeaderBand1.Guid = null;
			this.GroupHeaderBand1.Interaction = null;
			// 
			// GroupHeaderBand2
			// 
			this.GroupHeaderBand2 = new StiGroupHeaderBand();
			this.GroupHeaderBand2.ClientRectangle = new RectangleD(0, 9.2, 21.4, 0.4);
			this.GroupHeaderBand2.GetValue += new StiValueEventHandler(this.GroupHeaderBand2__GetValue);
			this.GroupHeaderBand2.Name = "GroupHeaderBand2";
			this.GroupHeaderBand2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.GroupHeaderBand2.Guid = null;
			this.GroupHeaderBand2.Interaction = null;
			// 
			// DataBand1
			// 
			this.DataBand1 = new StiDataBand();
			this.DataBand1.ClientRectangle = new RectangleD(0, 10.4, 21.4, 0.4);
			this.DataBand1.DataRelationName = "FaturaFaturaItens";
			this.DataBand1.DataSourceName = "FaturaItem";
			this.DataBand1.KeepGroupTogether = true;
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.Sort = new string[0];
			this.DataBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Dot, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// txtValorUnitario
			// 
			this.txtValorUnitario = new StiText();
			this.txtValorUnitario.ClientRectangle = new RectangleD(13.83, 0, 2.2, 0.4);
			this.txtValorUnitario.HorAlignment = StiTextHorAlignment.Right;
			this.txtValorUnitario.Name = "txtValorUnitario";
			this.txtValorUnitario.GetValue += new StiGetValueEventHandler(this.txtValorUnitario__GetValue);
			this.txtValorUnitario.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.txtValorUnitario.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.txtValorUnitario.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.txtValorUnitario.Guid = null;
			this.txtValorUnitario.Interaction = null;
			this.txtValorUnitario.Margins = new StiMargins(0, 0, 0, 0);
			this.txtValorUnitario.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.txtValorUnitario.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txtValorUnitario.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// txtValorTotal
			// 
			this.txtValorTotal = new StiText();
			this.txtValorTotal.ClientRectangle = new RectangleD(17.13, 0, 2.8, 0.4);
			this.txtValorTotal.HorAlignment = StiTextHorAlignment.Right;
			this.txtValorTotal.Name = "txtValorTotal";
			this.txtValorTotal.GetValue += new StiGetValueEventHandler(this.txtValorTotal__GetValue);
			this.txtValorTotal.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.txtValorTotal.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.txtValorTotal.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.txtValorTotal.Guid = null;
			this.txtValorTotal.Interaction = null;
			this.txtValorTotal.Margins = new StiMargins(0, 0, 0, 0);
			this.txtValorTotal.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.txtValorTotal.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txtValorTotal.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// txtQuantidade
			// 
			this.txtQuantidade = new StiText();
			this.txtQuantidade.ClientRectangle = new RectangleD(-0.2, 0, 1.4, 0.4);
			this.txtQuantidade.HorAlignment = StiTextHorAlignment.Right;
			this.txtQuantidade.Name = "txtQuantidade";
			this.txtQuantidade.GetValue += new StiGetValueEventHandler(this.txtQuantidade__GetValue);
			this.txtQuantidade.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.txtQuantidade.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.txtQuantidade.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.txtQuantidade.Guid = null;
			this.txtQuantidade.Interaction = null;
			this.txtQuantidade.Margins = new StiMargins(0, 0, 0, 0);
			this.txtQuantidade.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.txtQuantidade.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.txtQuantidade.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// txtDescricao
			// 
			this.txtDescricao = new StiText();
			this.txtDescricao.ClientRectangle = new RectangleD(1.3, 0, 9.2, 0.4);
			this.txtDescricao.Name = "txtDescricao";
			this.txtDescricao.GetValue += new StiGetValueEventHandler(this.txtDescricao__GetValue);
			this.txtDescricao.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.txtDescricao.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.txtDescricao.Font = new System.Drawing.Font("Times New Roman", 9F);
			this.txtDescricao.Guid = null;
			this.txtDescricao.Interaction = null;
			this.txtDescricao.Margins = new StiMargins(0, 0, 0, 0);
			this.txtDescricao.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.txtDescricao.TextFormat = new StiDateFormatService("d", " ");
			this.txtDescricao.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			// 
			// GroupFooterBand1
			// 
			this.GroupFooterBand1 = new StiGroupFooterBand();
			this.GroupFooterBand1.ClientRectangle = new RectangleD(0, 11.6, 21.4, 0.6);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text52
			// 
			this.Text52 = new StiText();
			this.Text52.ClientRectangle = new RectangleD(0.1, 0, 18.6, 0.4);
			this.Text52.BeforePrint += new System.EventHandler(this.Text52_Conditions);
			this.Text52.Guid = "fb3e97251ac543dfb8aa78d99a3a4ea0";
			this.Text52.Name = "Text52";
			this.Text52.GetValue += new StiGetValueEventHandler(this.Text52__GetValue);
			this.Text52.Type = StiSystemTextType.Expression;
			this.Text52.VertAlignment = StiVertAlignment.Bottom;
			this.Text52.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text52.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text52.Interaction = null;
			this.Text52.Margins = new StiMargins(0, 0, 0, 0);
			this.Text52.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text52.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text52.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new StiMargins(0.1, 0.4, 0.6, 0.6);
			this.Page1_Watermark = new StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			// 
			// Form1
			// 
			this.Form1 = new StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(304, 184);
			this.Form1.Text = "Informe os Critérios";
			// 
			// CodNota
			// 
			this.CodNota = new StiTextBoxControl();
			this.CodNota.BackColor = System.Drawing.SystemColors.Window;
			this.CodNota.ClientRectangle = new RectangleD(88, 56, 96, 20);
			this.CodNota.ForeColor = System.Drawing.Color.Black;
			this.CodNota.Location = new System.Drawing.Point(88, 56);
			this.CodNota.Name = "CodNota";
			this.CodNota.Size = new System.Drawing.Size(96, 20);
			this.CodNota.Text = "";
			this.CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodNota.Guid = null;
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new StiButtonControl();
			this.ButtonControl1.ClientRectangle = new RectangleD(40, 104, 96, 24);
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
			// 
			// ButtonControl2
			// 
			this.ButtonControl2 = new StiButtonControl();
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new RectangleD(160, 104, 96, 24);
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl2.Location = new System.Drawing.Point(160, 104);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl2.Text = "&Cancelar";
			this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl2.Guid = null;
			this.ButtonControl2.Image = null;
			// 
			// LabelControl3
			// 
			this.LabelControl3 = new StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new RectangleD(8, 56, 72, 24);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 56);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(72, 24);
			this.LabelControl3.Text = "Cod. Nota :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
			// 
			// LabelControl4
			// 
			this.LabelControl4 = new StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl4.ClientRectangle = new RectangleD(8, 144, 136, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(8, 144);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(136, 16);
			this.LabelControl4.Text = "(c) DRABERIX Solus Report";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl4.Guid = null;
			// 
			// CodForm
			// 
			this.CodForm = new StiTextBoxControl();
			this.CodForm.BackColor = System.Drawing.SystemColors.Window;
			this.CodForm.ClientRectangle = new RectangleD(88, 16, 32, 20);
			this.CodForm.ForeColor = System.Drawing.Color.Black;
			this.CodForm.Location = new System.Drawing.Point(88, 16);
			this.CodForm.Name = "CodForm";
			this.CodForm.Size = new System.Drawing.Size(32, 20);
			this.CodForm.Text = "";
			this.CodForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodForm.Guid = null;
			// 
			// LkpCodForm
			// 
			this.LkpCodForm = new StiLookUpBoxControl();
			this.LkpCodForm.BackColor = System.Drawing.SystemColors.Window;
			this.LkpCodForm.ClientRectangle = new RectangleD(128, 16, 160, 20);
			this.LkpCodForm.ForeColor = System.Drawing.Color.Black;
			this.LkpCodForm.ItemsBinding = "Formulario.MODELO";
			this.LkpCodForm.KeysBinding = "Formulario.CODFORM";
			this.LkpCodForm.Location = new System.Drawing.Point(128, 16);
			this.LkpCodForm.Name = "LkpCodForm";
			this.LkpCodForm.SelectedItemBinding = "NULL";
			this.LkpCodForm.SelectedKeyBinding = "NULL";
			this.LkpCodForm.Size = new System.Drawing.Size(160, 20);
			this.LkpCodForm.Text = "";
			this.LkpCodForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LkpCodForm.Guid = null;
			this.LkpCodForm.SelectedIndexChanged += new System.EventHandler(this.LkpCodForm_SelectedIndexChanged);
			// 
			// Label1
			// 
			this.Label1 = new StiLabelControl();
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.ClientRectangle = new RectangleD(8, 16, 72, 24);
			this.Label1.ForeColor = System.Drawing.Color.Black;
			this.Label1.Location = new System.Drawing.Point(8, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(72, 24);
			this.Label1.Text = "Formulário..:";
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Label1.Guid = null;
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.NotaFiscal_PrinterSettings = new StiPrinterSettings();
			this.ReportDescription = null;
			this.PrinterSettings = this.NotaFiscal_PrinterSettings;
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text46.Page = this.Page1;
			this.Text46.Parent = this.PageFooterBand1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.PageFooterBand1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text32.Page = this.Page1;
			this.Text32.Parent = this.GroupHeaderBand1;
			this.Text36.Page = this.Page1;
			this.Text36.Parent = this.GroupHeaderBand1;
			this.Text37.Page = this.Page1;
			this.Text37.Parent = this.GroupHeaderBand1;
			this.txtEndereco.Page = this.Page1;
			this.txtEndereco.Parent = this.GroupHeaderBand1;
			this.Text21.Page = this.Page1;
			this.Text21.Parent = this.GroupHeaderBand1;
			this.Text30.Page = this.Page1;
			this.Text30.Parent = this.GroupHeaderBand1;
			this.Text38.Page = this.Page1;
			this.Text38.Parent = this.GroupHeaderBand1;
			this.Text53.Page = this.Page1;
			this.Text53.Parent = this.GroupHeaderBand1;
			this.Text54.Page = this.Page1;
			this.Text54.Parent = this.GroupHeaderBand1;
			this.Container2.Page = this.Page1;
			this.Container2.Parent = this.GroupHeaderBand1;
			this.Data1.Page = this.Page1;
			this.Data1.Parent = this.Container2;
			this.Text47.Page = this.Page1;
			this.Text47.Parent = this.Data1;
			this.Text29.Page = this.Page1;
			this.Text29.Parent = this.GroupHeaderBand1;
			this.GroupHeaderBand2.Page = this.Page1;
			this.GroupHeaderBand2.Parent = this.Page1;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.txtValorUnitario.Page = this.Page1;
			this.txtValorUnitario.Parent = this.DataBand1;
			this.txtValorTotal.Page = this.Page1;
			this.txtValorTotal.Parent = this.DataBand1;
			this.txtQuantidade.Page = this.Page1;
			this.txtQuantidade.Parent = this.DataBand1;
			this.txtDescricao.Page = this.Page1;
			this.txtDescricao.Parent = this.DataBand1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.Text52.Page = this.Page1;
			this.Text52.Parent = this.GroupFooterBand1;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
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
			this.CodForm.Page = this.Form1;
			this.CodForm.Parent = this.Form1;
			this.LkpCodForm.Page = this.Form1;
			this.LkpCodForm.Parent = this.Form1;
			this.Label1.Page = this.Form1;
			this.Label1.Parent = this.Form1;
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			this.AggregateFunctions = new object[] {
													   this.Text52_Sum};
			// 
			// Add to PageFooterBand1.Components
			// 
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new StiComponent[] {
																			this.Text46,
																			this.Text6,
																			this.Text17});
			// 
			// Add to Data1.Components
			// 
			this.Data1.Components.Clear();
			this.Data1.Components.AddRange(new StiComponent[] {
																  this.Text47});
			// 
			// Add to Container2.Components
			// 
			this.Container2.Components.Clear();
			this.Container2.Components.AddRange(new StiComponent[] {
																	   this.Data1});
			// 
			// Add to GroupHeaderBand1.Components
			// 
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new StiComponent[] {
																			 this.Text32,
																			 this.Text36,
																			 this.Text37,
																			 this.txtEndereco,
																			 this.Text21,
																			 this.Text30,
																			 this.Text38,
																			 this.Text53,
																			 this.Text54,
																			 this.Container2,
																			 this.Text29});
			// 
			// Add to DataBand1.Components
			// 
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new StiComponent[] {
																	  this.txtValorUnitario,
																	  this.txtValorTotal,
																	  this.txtQuantidade,
																	  this.txtDescricao});
			// 
			// Add to GroupFooterBand1.Components
			// 
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new StiComponent[] {
																			 this.Text52});
			// 
			// Add to Page1.Components
			// 
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new StiComponent[] {
																  this.PageFooterBand1,
																  this.GroupHeaderBand1,
																  this.GroupHeaderBand2,
																  this.DataBand1,
																  this.GroupFooterBand1});
			// 
			// Add to Form1.Components
			// 
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new StiComponent[] {
																  this.CodNota,
																  this.ButtonControl1,
																  this.ButtonControl2,
																  this.LabelControl3,
																  this.LabelControl4,
																  this.CodForm,
																  this.LkpCodForm,
																  this.Label1});
			// 
			// Add to Pages
			// 
			this.Pages.Clear();
			this.Pages.AddRange(new StiPage[] {
												  this.Page1,
												  this.Form1});
			this.Dictionary.Relations.Add(this.ParentFatura);
			this.Dictionary.Relations.Add(this.ParentCFOP);
			this.Dictionary.Relations.Add(this.ParentFormulario);
			this.DataSources.Add(this.Fatura);
			this.DataSources.Add(this.FaturaItem);
			this.DataSources.Add(this.CFOP);
			this.DataSources.Add(this.Formulario);
			this.Dictionary.Databases.Add(new StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
			this.Fatura.Connecting += new System.EventHandler(this.GetFatura_SqlCommand);
			this.FaturaItem.Connecting += new System.EventHandler(this.GetFaturaItem_SqlCommand);
			this.CFOP.Connecting += new System.EventHandler(this.GetCFOP_SqlCommand);
			this.Formulario.Connecting += new System.EventHandler(this.GetFormulario_SqlCommand);
		}
		#endregion Component Initialization
		#endregion Methods
		#endregion StiReport Designer generated code - do not modify
	}
}
#pragma warning restore 1591
