/*
 * Builds this report's runtime layout, dialog and data dictionary in one pass. It sets up the
 * page's margins and watermark, and creates a criteria form with a note-code text box and
 * OK/Cancel buttons. It ties each text component to Page1 and to its band, and loads the band,
 * page and report collections in a fixed order. It registers the group sum aggregate and declares
 * the column schemas of three data sources linked by two relations. Last, it adds a SQL database
 * whose connection string comes from an environment variable, and it hooks each source's
 * Connecting event.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Blocks;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Gauge;
    using Stimulsoft.Report.Print;
    
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
	{	
		#region StiReport Designer generated code - do not modify		
		/// <summary>
		/// Only sets up objects the instance already holds. Page1, the bands, the Text components,
		/// Text52_Sum, ParentFatura, ParentCFOP, Fatura, FaturaItem and CFOP are used here but not
		/// created here, so each must be non-null before this runs or the first member access
		/// throws a NullReferenceException. The form controls, watermark and printer settings are
		/// the only objects this method creates. The component lists are cleared before they are
		/// refilled, but the dictionary additions and event subscriptions are not, so a second call
		/// on the same instance would add them twice.
		/// </summary>
		public void InitializeComponent2() 
		{
			// Leaves Page1 with no interaction object, so it carries no interactive behaviour
			// settings of its own.
			this.Page1.Interaction = null;
            // The four values go to StiMargins in the constructor's own order and are read in the
            // report's units. They are set directly on Page1, which must already exist at this
            // point.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.2D, 0.3D, 0.7D, 0.6D);
            // The watermark font is 100-point Arial, and the watermark has no image. Its brush is
            // black at alpha 50 out of 255, so any text it draws is about 20 percent opaque (50 /
            // 255 ≈ 0.196). No watermark text is assigned here.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            ((Stimulsoft.Report.Components.StiWatermark)(this.Page1_Watermark)).Font = new System.Drawing.Font("Arial", 100F);
            ((Stimulsoft.Report.Components.StiWatermark)(this.Page1_Watermark)).Image = null;
            ((Stimulsoft.Report.Components.StiWatermark)(this.Page1_Watermark)).TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))))));
            // Form1 is a dialog page rather than a printed page. It is 304 by 184 form units and
            // sits at the origin, and it is added to Pages after Page1 further down. Its Guid is a
            // fixed value, while each control on it gets a null Guid.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 184);
            this.Form1.Text = "Informe os Critérios";
            // CodNota is where the user types the note code, and it starts with empty text.
            // ClientRectangle and Location/Size give the same box, so they must be edited
            // together. It starts at x 88, which leaves an 8-unit gap after the 72-wide label that
            // begins at x 8 on the same y of 16.
            this.CodNota = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 16D, 96D, 20D);
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).Location = new System.Drawing.Point(88, 16);
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).Name = "CodNota";
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).Size = new System.Drawing.Size(96, 20);
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).Text = "";
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiTextBoxControl)(this.CodNota)).Guid = null;
            // The OK button returns DialogResult.OK when pressed, and it is the only control here
            // with a Click handler, ButtonControl1_Click. It spans x 40 to 136 at y 104, and its
            // rectangle is repeated in ClientRectangle and in Location/Size.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40D, 104D, 96D, 24D);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).DialogResult = System.Windows.Forms.DialogResult.OK;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Location = new System.Drawing.Point(40, 104);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Name = "ButtonControl1";
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Size = new System.Drawing.Size(96, 24);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Text = "&OK";
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Guid = null;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Image = null;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl1)).Click += new System.EventHandler(this.ButtonControl1_Click);
            // The cancel button is flagged Cancel and returns DialogResult.Cancel. It has no Click
            // handler, so closing the form with it runs none of the form's click code.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The property is set through the typed field without the cast used on the lines that
            // follow.
            this.ButtonControl2.Cancel = true;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 104D, 96D, 24D);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).Location = new System.Drawing.Point(160, 104);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).Name = "ButtonControl2";
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).Size = new System.Drawing.Size(96, 24);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).Text = "&Cancelar";
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).Guid = null;
            ((Stimulsoft.Report.Dialogs.StiButtonControl)(this.ButtonControl2)).Image = null;
            // Caption for CodNota, placed on the same row at y 16. Its 24 height is taller than
            // the text box's 20, so the two share a top edge but not a bottom one.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 72D, 24D);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).Location = new System.Drawing.Point(8, 16);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).Name = "LabelControl3";
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).Size = new System.Drawing.Size(72, 24);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).Text = "Cod. Nota :";
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl3)).Guid = null;
            // Footer caption at y 144. With a height of 16 it ends at y 160, inside the form's 184
            // height and below the buttons, which end at y 128.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 144D, 136D, 16D);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).Location = new System.Drawing.Point(8, 144);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).Name = "LabelControl4";
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).Size = new System.Drawing.Size(136, 16);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).Text = "(c) DRABERIX Solus Report";
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Dialogs.StiLabelControl)(this.LabelControl4)).Guid = null;
            // Clears the form's Excel sheet value and gives the form the same 8-point font its
            // controls use.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A fresh printer settings object is created and stored in a field, then assigned as
            // the report's PrinterSettings two lines down. Both references therefore point to the
            // same object.
            this.NotaFiscal_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportDescription = null;
            this.PrinterSettings = this.NotaFiscal_PrinterSettings;
            // From here each component gets two links: Page, the page it belongs to, and Parent,
            // the container that holds it. Page1 points to itself as its own page. Each Parent set
            // here must match the Components list that the same container receives below; if the
            // two disagree, a component's back-reference names a container that does not list it.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // The page footer band and the Text components after it hang under Page1. Each of
            // these Text fields has its Page set to Page1 and its Parent set to the footer band.
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.PageFooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.PageFooterBand1;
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
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.PageFooterBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.PageFooterBand1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.PageFooterBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.PageFooterBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.PageFooterBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.PageFooterBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.PageFooterBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.PageFooterBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.PageFooterBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.PageFooterBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.PageFooterBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.PageFooterBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.PageFooterBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.PageFooterBand1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.PageFooterBand1;
            // DataFatura sits directly on Page1 with no band parent. DataBand1 below names it as
            // its master.
            this.DataFatura.Page = this.Page1;
            this.DataFatura.Parent = this.Page1;
            // GroupHeaderBand1 is a direct child of Page1, and the Text components linked after it
            // take it as their Parent.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeaderBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GroupHeaderBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupHeaderBand1;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupHeaderBand1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupHeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.GroupHeaderBand1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.GroupHeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand1;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupHeaderBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupHeaderBand1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupHeaderBand1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.GroupHeaderBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupHeaderBand1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupHeaderBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupHeaderBand1;
            // GroupHeaderBand2 gets no child components here. Its output comes only through the
            // three render event handlers attached below.
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            // Making DataFatura the master means DataBand1 renders as a detail band under
            // DataFatura's current row. FaturaItem carries IDNFFAT, the same column name as in
            // Fatura, and CODCFOP, the same as in CFOP.
            this.DataBand1.MasterComponent = this.DataFatura;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.DataBand1;
            // The group footer holds only Text52, the component tied to the Text52_Sum aggregate
            // registered below.
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupFooterBand1;
            // The dialog controls use the same pattern as the printed components: Form1 is its own
            // page, and every control names Form1 as both Page and Parent.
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
            // GroupHeaderBand2 raises BeginRender, Rendering and EndRender in that order around
            // each of its renders. Each event is routed to a separate handler of this class, and
            // each += adds one subscription per call of this method.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            // Registers Text52_Sum as the report's only aggregate function, so the engine updates
            // it during the run. Replacing this array drops any aggregates assigned to it before.
            base.AggregateFunctions = new object[] {
                    this.Text52_Sum};
            // Each container's Clear comes before its AddRange, so its list holds exactly the
            // components named here, in this order, even if it had entries before. The order here
            // is the order the band stores its children.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text4,
                    this.Text8,
                    this.Text9,
                    this.Text12,
                    this.Text15,
                    this.Text20,
                    this.Text22,
                    this.Text23,
                    this.Text24,
                    this.Text25,
                    this.Text3,
                    this.Text18,
                    this.Text26,
                    this.Text31,
                    this.Text28,
                    this.Text33,
                    this.Text35,
                    this.Text39,
                    this.Text40,
                    this.Text41,
                    this.Text42,
                    this.Text43,
                    this.Text44,
                    this.Text46,
                    this.Text48});
            // The group header's children, in the same order as the Parent assignments above apart
            // from where they sit in the list.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text32,
                    this.Text34,
                    this.Text36,
                    this.Text37,
                    this.Text45,
                    this.Text5,
                    this.Text13,
                    this.Text14,
                    this.Text27,
                    this.Text21,
                    this.Text30,
                    this.Text29,
                    this.Text38,
                    this.Text50,
                    this.Text51,
                    this.Text6,
                    this.Text49,
                    this.Text54,
                    this.Text53});
            // DataBand1's children make up the printed per-row content of the detail band.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text11,
                    this.Text16,
                    this.Text10,
                    this.Text7,
                    this.Text19,
                    this.Text1,
                    this.Text2,
                    this.Text55});
            // Single-child list that must stay in step with the Text52.Parent assignment above.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text52});
            // Page1's top-level order puts the page footer first, then DataFatura, the two group
            // headers, DataBand1 and the group footer. Both group headers come before DataBand1
            // and the group footer comes after it.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.DataFatura,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand2,
                    this.DataBand1,
                    this.GroupFooterBand1});
            // The controls are listed in creation order. Their positions come from their own
            // Location values, not from this list.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.CodNota,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl3,
                    this.LabelControl4});
            // The report keeps two pages: Page1 first, then the dialog Form1. Clearing first means
            // any pages the report held before are dropped.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // Both relations must exist before they are added. These calls do not clear the
            // collection, so a repeat call would add the same relations again.
            this.Dictionary.Relations.Add(this.ParentFatura);
            this.Dictionary.Relations.Add(this.ParentCFOP);
            // Each column passes one string three times, so its source name, report name and alias
            // all match. Renaming a column in the SQL result means changing all three strings. The
            // .NET type chosen here is what expressions see, for example decimal for money totals,
            // DateTime for dates and TimeSpan for HRSAIDA.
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
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTRG", "NRCASAENTRG", "NRCASAENTRG", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("OBSNOTA", "OBSNOTA", "OBSNOTA", typeof(string))});
            // Fatura is added to DataSources only after its columns are filled, so it joins the
            // dictionary with its full schema. The same holds for FaturaItem and CFOP below.
            this.DataSources.Add(this.Fatura);
            // Item-level columns. IDNFFAT and CODCFOP have the same names and types as the
            // matching columns in Fatura and CFOP. The amounts are decimal, while NRPAGINA is an
            // int.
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
            // Adding FaturaItem after Fatura keeps the data sources in the same order as their
            // schemas are defined.
            this.DataSources.Add(this.FaturaItem);
            // The smallest source: a string code and its text. CODCFOP is a string here, as it is
            // in FaturaItem.
            this.CFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string))});
            this.DataSources.Add(this.CFOP);
            // The database entry's name is also the name of the environment variable that holds
            // its connection string. If that variable is not set, GetEnvironmentVariable returns
            // null and the database has no connection string when the sources connect. The final
            // false argument goes to the constructor's last parameter.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            // Each data source raises Connecting before it opens its connection, and each has its
            // own handler here. All three are attached after the database is added.
            this.Fatura.Connecting += new System.EventHandler(this.GetFatura_SqlCommand);
            this.FaturaItem.Connecting += new System.EventHandler(this.GetFaturaItem_SqlCommand);
            this.CFOP.Connecting += new System.EventHandler(this.GetCFOP_SqlCommand);
		}
		#endregion StiReport Designer generated code - do not modify
	}
}
