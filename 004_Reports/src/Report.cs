/*
 * Builds a Stimulsoft report of invoice items grouped by client and then by invoice, filtered
 * through a dialog form of date, client and form ranges. Each text component gets its content from
 * a GetValue handler that reads the current row of Cliente or NFFatItens, or returns a fixed
 * label. The grand total, item count and page number are deferred: their GetValue handlers return
 * a "#%#" expression with StoreToPrinted set. Data1's BeginRender, Rendering and EndRender
 * handlers then reset, accumulate and finally swap in end-of-render getters that produce the real
 * values. The lookup boxes copy their selected keys into text boxes, which the title band reads
 * back.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentCliente;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooter1;
        public Stimulsoft.Report.Components.StiText Text37;
        /// <summary>
        /// Accumulates the decimal sum shown in Text37. Data1__BeginRender resets it,
        /// Data1__Rendering adds one value per row, and Text37_GetValue_End reads the result.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text44;
        /// <summary>
        /// Counts the Data1 rows for Text44. It follows the same reset, accumulate and read cycle
        /// as Text37_Sum.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text44_Count;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiDataBand Data1;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader1;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter1;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter2;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// The start and end dates of the issue range; Text2 prints both as day/month/two-digit
        /// year.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEmissaoDe;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEmissaoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodCliDe;
        /// <summary>
        /// Choosing an entry here copies its key into CodCliDe through
        /// LkpCodCliDe_SelectedIndexChanged, so the text box and the lookup stay in step.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodCliDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodCliAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodCliAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFormDe;
        /// <summary>
        /// Works like the client lookups: selecting an entry writes its key into CodFormDe.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFormDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFormAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFormAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed data sources. Cliente drives the group headers and the invoice fields, and
        /// NFFatItens supplies the item columns of DataBand1.
        /// </summary>
        public Report.ClienteDataSource Cliente;
        public Report.NFFatItensDataSource NFFatItens;
        public Report.ListClientesDataSource ListClientes;
        public Report.ListFormulariosDataSource ListFormularios;

        public Report()
        {
            InitializeComponent();
        }

        #region Methods
		/// <summary>
		/// Returns a page-number expression rather than a final value. StoreToPrinted keeps it on
		/// the rendered component until ReportWordsToEnd__EndRender replaces the getter with
		/// Text6_GetValue_End, once the page total is known.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
		}

        /// <summary>
        /// Runs only after that getter swap, so PageNofM already reflects the full page count when
        /// it is converted to text here.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
            return this.ToString(sender, this.PageNofM, true);
		}

		/// <summary>
		/// Gives Text7 a fixed hyperlink target, so the footer text is clickable in viewers that
		/// support links.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		/// <summary>
		/// The embedded CRLF splits this footer text into two lines.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
		}

		/// <summary>
		/// This expression is only a placeholder; the printed total comes from Text37_GetValue_End,
		/// registered in Data1__EndRender.
		/// </summary>
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;
		}

        /// <summary>
        /// Converts the accumulated sum to decimal and passes it through CheckExcelValue and the
        /// component's own TextFormat. For example, rows with TOTVLRNOTA 100.50 and 200 give
        /// 300.50, which is then formatted.
        /// </summary>
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
                return this.Text37.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text37_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Even a fixed label goes through TextFormat and CheckExcelValue, matching how the
			// other formatted fields produce their text.
			e.Value = this.Text43.TextFormat.Format(this.CheckExcelValue(sender, "Vlr. Total:"));
		}

		/// <summary>
		/// Placeholder only; the label prefix is repeated in Text44_GetValue_End because that
		/// method rebuilds the whole text.
		/// </summary>
		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Itens: {Count()}";
            e.StoreToPrinted = true;
		}

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
                // Converts the row count to long before turning it into text. Three Data1 rows
                // print as "Nr. de Itens: 3".
                return "Nr. de Itens: " + this.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(this.Text44_Count.GetValue(), typeof(long), true), true);
		}

		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Time is the report's current time, read at the moment this title text is evaluated.
			e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Notas Fiscais emitidas (Itens) por Cliente";
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Summarises the dialog filters. The client codes come from the text boxes that the
			// lookup handlers fill, and each date is formatted with "dd/MM/yy". The form-code
			// range is not included in this line.
			e.Value = "Cliente De: " + this.ToString(sender, this.CodCliDe.Text, true) + " - Ate: " + this.ToString(sender, this.CodCliAte.Text, true) + "   /   Data Emissao De: " + this.ToString(sender, this.DataEmissaoDe.Value.ToString("dd/MM/yy"), true) + " - Ate: " + this.ToString(sender, this.DataEmissaoAte.Value.ToString("dd/MM/yy"), true);
		}

		/// <summary>
		/// Outer grouping key. A new client group starts whenever CODCLI changes from one row to
		/// the next.
		/// </summary>
		public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Cliente.CODCLI;
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Zero-pads a numeric code to five digits: 42 becomes "00042". Longer codes print in
			// full, without truncation.
			e.Value = string.Format("{0:00000}", this.Cliente.CODCLI);
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cliente..:";
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Joins the two names with " / ". A null part concatenates as empty, so only the
			// separator and the other name remain.
			e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.RAZAOSOCIAL + " / " + this.Cliente.FANTASIA));
		}

		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Inner grouping key. A new invoice group starts inside the current client group
			// whenever CODNOTA changes.
			e.Value = this.Cliente.CODNOTA;
		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cod. Nota";
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Dt. Emissao.........:";
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Nota....:";
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Serie / SubSerie:";
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Dt. Saida.......:";
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total ICMS....:";
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total Sub.Trib.:";
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total IPI.:";
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total ISS:";
		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total Desc..:";
		}

		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total Acres.:";
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Zero-pads the invoice code to six digits: 123 becomes "000123".
			e.Value = string.Format("{0:000000}", this.Cliente.CODNOTA);
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Each part is converted separately, so an empty SERIE still prints the " / "
			// separator.
			e.Value = this.ToString(sender, this.Cliente.SERIE, true) + " / " + this.ToString(sender, this.Cliente.SUBSERIE, true);
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The date's appearance is set by Text17's TextFormat, not here; Text24 handles the
			// exit date the same way.
			e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.DTEMISSAO));
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.DTSAIDA));
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The tax and value totals below all follow one pattern: read a field of the current
			// Cliente row, pass it through CheckExcelValue, and format it with the component's
			// TextFormat.
			e.Value = this.Text19.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRICMS));
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRICMSSUBST));
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text35.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRACRES));
		}

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text33.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRDESC));
		}

		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text27.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRIPI));
		}

		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The same TOTVLRNOTA field feeds Text37_Sum in Data1__Rendering, so each row's
			// printed invoice total is what the grand total adds up.
			e.Value = this.Text36.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRNOTA));
		}

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total ISS....:";
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text31.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRISS));
		}

		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Shows TOTVLRISS, the value for the ISS total label in Text48.
			e.Value = this.Text49.TextFormat.Format(this.CheckExcelValue(sender, this.Cliente.TOTVLRISS));
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cod. barra";
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descricao";
		}

		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "UN";
		}

		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtde.";
		}

		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Preco Unit";
		}

		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Vlr. Total";
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Item fields come from the current NFFatItens row. Plain text fields use ToString;
			// numeric ones use TextFormat.
			e.Value = this.ToString(sender, this.NFFatItens.CODBARRA, true);
		}

		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.NFFatItens.DESCRICAO, true);
		}

		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Quantity, unit price and line total are each formatted by their own component's
			// TextFormat.
			e.Value = this.Text60.TextFormat.Format(this.CheckExcelValue(sender, this.NFFatItens.QTDE));
		}

		public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text61.TextFormat.Format(this.CheckExcelValue(sender, this.NFFatItens.PRECOVEND));
		}

		public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text62.TextFormat.Format(this.CheckExcelValue(sender, this.NFFatItens.VLRTOTAL));
		}

		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.NFFatItens.UNIDADE, true);
		}

		public void LkpCodCliDe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Copies the selected key into the text box that Text2 reads back. The other three
			// lookup handlers do the same for their own boxes.
			this.CodCliDe.Text = this.LkpCodCliDe.SelectedKey.ToString();
		}

		public void LkpCodCliAte_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.CodCliAte.Text = this.LkpCodCliAte.SelectedKey.ToString();
		}

		public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// Asks the report dictionary to connect its data sources when this button is clicked.
			this.Dictionary.Connect();
		}

		public void LkpCodFormDe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.CodFormDe.Text = this.LkpCodFormDe.SelectedKey.ToString();
		}

		public void LkpCodFormAte_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.CodFormAte.Text = this.LkpCodFormAte.SelectedKey.ToString();
		}

		public void Data1__BeginRender(object sender, System.EventArgs e)
		{
			// Resets both accumulators and clears the stored texts before Data1 renders. Without
			// this, a second rendering would add to the previous totals.
			this.Text37_Sum.Init();
            this.Text37.TextValue = "";
			this.Text44_Count.Init();
            this.Text44.TextValue = "";
		}

		public void Data1__EndRender(object sender, System.EventArgs e)
		{
            // Once every Data1 row has been processed, these getters replace the placeholder
            // expressions and compute the final text from the accumulated sum and count.
            this.Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
            this.Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));
		}

		public void Data1__Rendering(object sender, System.EventArgs e)
		{
			// Called once per Data1 row: the row's TOTVLRNOTA is added to the sum and the row is
			// counted. The count takes no value, so null is passed.
			this.Text37_Sum.CalcItem(this.Cliente.TOTVLRNOTA);
			this.Text44_Count.CalcItem(null);
		}

		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
            // Deferred until the whole report has rendered, because only then is the total page
            // count behind PageNofM known.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
		}
		#endregion
    }
}
