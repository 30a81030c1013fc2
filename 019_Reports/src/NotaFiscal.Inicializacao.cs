/*
 * Builds the rest of the NotaFiscal report's layout when InitializeComponent2 is called. It
 * creates the remaining components and sets their geometry, styling and event handlers: the Text17
 * data column, the GroupFooterBand1 total, the page watermark, and a criteria dialog (Form1) with
 * a CodNota text box and OK/Cancel buttons. It then gives every component its Page and Parent,
 * fills each container's component list in a fixed order, and registers Page1 and Form1 as the
 * report's pages. Last, it defines the columns of the Nota data source and adds that source and an
 * SQL database to the dictionary. DataBand1, Page1, PageFooterBand1, both group headers, the other
 * Text fields, Text52_Sum and Nota are only configured here, never created, so they must already
 * be instantiated when this runs.
 */
#region using
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
#endregion

namespace Reports
{
	public partial class NotaFiscal : Stimulsoft.Report.StiReport
	{
        #region Handlers
		/// <summary>
		/// Reads and writes fields of the partial class, so those fields must already be non-null;
		/// any of them still null makes the first property access on it throw a
		/// NullReferenceException. Because every collection is cleared before AddRange, a second
		/// call rebuilds the same tree instead of duplicating components. It does replace Text17,
		/// GroupFooterBand1, Text52 and the dialog controls with new instances on each call.
		/// </summary>
		public void InitializeComponent2()
		{
			#region StiReport Initialization
			// 
			// Text17
			// 
			Text17 = new Stimulsoft.Report.Components.StiText();
			// Position and size as (left, top, width, height) in report units: the box runs from
			// 20.32 to 20.32 + 2.8 = 23.12 horizontally and is 0.4 tall.
			Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.32, 0, 2.8, 0.4);
			Text17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			Text17.Name = "Text17";
			// The printed value comes from Text17__GetValue, raised each time the engine evaluates
			// this text for a row, and not from an expression stored on the component.
			Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text17__GetValue);
			Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			// Sides is None, so no edge is drawn, and the color, width and style that follow only
			// take effect if Sides is later changed.
			Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text17.Font = new System.Drawing.Font("Times New Roman", 9F);
			Text17.Guid = null;
			Text17.Interaction = null;
			Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// Word wrap is off and the angle is 0, so the text prints on one horizontal line.
			// HotkeyPrefix.None prints any "&" in the data as itself instead of treating it as a
			// mnemonic marker.
			Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// DataBand1
			// 
			DataBand1.DataRelationName = null;
			// DataBand1 is configured here but not created or sized, so its geometry and data
			// source come from the code that instantiates it.
			DataBand1.Guid = null;
			DataBand1.Interaction = null;
			// With no master component and no relation name, DataBand1 does not run as a detail of
			// another band and does not filter its rows through a parent relation.
			DataBand1.MasterComponent = null;
			// 
			// GroupFooterBand1
			// 
			GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			// The footer starts 12.2 down the page, is 21.1 wide and 0.6 tall, and holds only
			// Text52.
			GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 12.2, 21.1, 0.6);
			GroupFooterBand1.Name = "GroupFooterBand1";
			GroupFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			GroupFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text52
			// 
			Text52 = new Stimulsoft.Report.Components.StiText();
			// Text52 sits at top 0.2 with height 0.4, so it ends at 0.2 + 0.4 = 0.6, exactly the
			// footer's bottom edge. Growing it taller without raising the band's 0.6 height makes
			// it overflow the band.
			Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.2, 18.6, 0.4);
			// Text52_Conditions runs before each print of Text52, so it can change the component's
			// appearance or visibility for that occurrence.
			Text52.BeforePrint += new System.EventHandler(Text52_Conditions);
			Text52.Name = "Text52";
			Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(Text52__GetValue);
			// Marked as a totals text. Its value still comes from Text52__GetValue, wired just
			// above.
			Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
			Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
			Text52.Guid = null;
			Text52.Interaction = null;
			Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			// The number format is attached to the component, so the value from Text52__GetValue
			// is formatted here rather than in the handler.
			Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			GroupFooterBand1.Guid = null;
			GroupFooterBand1.Interaction = null;
			// 
			// Page1
			// 
			Page1.ExcelSheetValue = null;
			Page1.Interaction = null;
			// Page1's margins are set here, while its size and orientation are left to the code
			// that creates Page1.
			Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.2, 0.3, 0.5, 0.4);
			// 
			// Page1_Watermark
			// 
			Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			// A 100-point font, so any watermark text prints very large across the page. Image is
			// null, so only text can appear.
			Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			Page1_Watermark.Image = null;
			// FromArgb takes alpha first: 50 of 255 is roughly 20% opacity, so the watermark
			// prints as a faint black behind the page content.
			Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			// 
			// Form1
			// 
			Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			// Form1 is a dialog page with system control colors, laid out in pixels as a 304 × 184
			// window.
			Form1.BackColor = System.Drawing.SystemColors.Control;
			Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
			Form1.Location = new System.Drawing.Point(0, 0);
			Form1.Name = "Form1";
			// The form's height of 184 leaves room for the lowest control, LabelControl4, which
			// ends at 144 + 16 = 160.
			Form1.Size = new System.Drawing.Size(304, 184);
			Form1.Text = "Informe os Critérios";
			// 
			// CodNota
			// 
			CodNota = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			CodNota.BackColor = System.Drawing.SystemColors.Window;
			// ClientRectangle repeats Location and Size: (88, 16) and 96 × 20. The same pairing
			// appears on every dialog control, so moving or resizing a control means changing both
			// lines.
			CodNota.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
			CodNota.ForeColor = System.Drawing.Color.Black;
			// The box starts at x 88, 8 pixels right of LabelControl3, which ends at 8 + 72 = 80,
			// and it shares that label's top of 16.
			CodNota.Location = new System.Drawing.Point(88, 16);
			CodNota.Name = "CodNota";
			CodNota.Size = new System.Drawing.Size(96, 20);
			// The text box starts empty each time the component is built, so the criterion is
			// whatever the user types before confirming.
			CodNota.Text = "";
			CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			CodNota.Guid = null;
			// 
			// ButtonControl1
			// 
			ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 104, 96, 24);
			// DialogResult.OK makes this button close the dialog with an OK result when pressed.
			ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			ButtonControl1.ForeColor = System.Drawing.Color.Black;
			ButtonControl1.Location = new System.Drawing.Point(40, 104);
			ButtonControl1.Name = "ButtonControl1";
			ButtonControl1.Size = new System.Drawing.Size(96, 24);
			// The "&" marks O as the Alt mnemonic and is not shown as a character.
			ButtonControl1.Text = "&OK";
			ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl1.Guid = null;
			ButtonControl1.Image = null;
			// ButtonControl1_Click runs on click in addition to the dialog result set above.
			ButtonControl1.Click += new System.EventHandler(ButtonControl1_Click);
			// 
			// ButtonControl2
			// 
			ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel = true makes this the dialog's cancel button, so Esc triggers it as well as a
			// click.
			ButtonControl2.Cancel = true;
			// It spans x 160 to 256, leaving a 24-pixel gap after the OK button, which ends at 40
			// + 96 = 136. Both share top 104 and height 24.
			ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 104, 96, 24);
			ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			ButtonControl2.ForeColor = System.Drawing.Color.Black;
			ButtonControl2.Location = new System.Drawing.Point(160, 104);
			ButtonControl2.Name = "ButtonControl2";
			ButtonControl2.Size = new System.Drawing.Size(96, 24);
			ButtonControl2.Text = "&Cancelar";
			ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			ButtonControl2.Guid = null;
			ButtonControl2.Image = null;
			// 
			// LabelControl3
			// 
			LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
			LabelControl3.ForeColor = System.Drawing.Color.Black;
			LabelControl3.Location = new System.Drawing.Point(8, 16);
			LabelControl3.Name = "LabelControl3";
			LabelControl3.Size = new System.Drawing.Size(72, 24);
			LabelControl3.Text = "Cod. Nota :";
			LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			LabelControl3.Guid = null;
			// 
			// LabelControl4
			// 
			LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			// LabelControl4 is the lowest control, at y 144, below the buttons, which end at 104 +
			// 24 = 128.
			LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 136, 16);
			LabelControl4.ForeColor = System.Drawing.Color.Black;
			LabelControl4.Location = new System.Drawing.Point(8, 144);
			LabelControl4.Name = "LabelControl4";
			LabelControl4.Size = new System.Drawing.Size(136, 16);
			LabelControl4.Text = "(c) DRABERIX Solus Report";
			LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			LabelControl4.Guid = null;
			Form1.ExcelSheetValue = null;
			// This sets the form-level font. Each control above also sets its own 8-point font
			// explicitly.
			Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// NotaFiscal_PrinterSettings
			// 
			NotaFiscal_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// GroupHeaderBand2 gets three render-cycle handlers: BeginRender and EndRender around
			// its rendering, and Rendering during it. Only GroupHeaderBand2 gets them;
			// GroupHeaderBand1 has none attached here.
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(GroupHeaderBand2__EndRender);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(GroupHeaderBand2__Rendering);
			// Text52_Sum is the only entry, so it is the only aggregate registered with the report
			// in this method. The engine processes aggregates listed here, so a new total needs an
			// entry of its own.
			this.AggregateFunctions = new System.Object[] {Text52_Sum
														 };
			this.ReportDescription = null;
			this.PrinterSettings = NotaFiscal_PrinterSettings;
			// A page is its own Page. Report links it back to this report instance so its
			// components can reach the report.
			Page1.Page = Page1;
			Page1.Report = this;
			Page1.Watermark = Page1_Watermark;
			// Each component gets two links. Page is the page it renders on, always Page1 for
			// report components. Parent is its direct container: the page for bands, or the owning
			// band for Text fields.
			PageFooterBand1.Page = Page1;
			PageFooterBand1.Parent = Page1;
			Text4.Page = Page1;
			Text4.Parent = PageFooterBand1;
			Text8.Page = Page1;
			Text8.Parent = PageFooterBand1;
			Text9.Page = Page1;
			Text9.Parent = PageFooterBand1;
			Text12.Page = Page1;
			Text12.Parent = PageFooterBand1;
			Text15.Page = Page1;
			Text15.Parent = PageFooterBand1;
			Text20.Page = Page1;
			Text20.Parent = PageFooterBand1;
			Text22.Page = Page1;
			Text22.Parent = PageFooterBand1;
			Text23.Page = Page1;
			Text23.Parent = PageFooterBand1;
			Text24.Page = Page1;
			Text24.Parent = PageFooterBand1;
			Text25.Page = Page1;
			Text25.Parent = PageFooterBand1;
			Text3.Page = Page1;
			Text3.Parent = PageFooterBand1;
			Text18.Page = Page1;
			Text18.Parent = PageFooterBand1;
			Text26.Page = Page1;
			Text26.Parent = PageFooterBand1;
			Text31.Page = Page1;
			Text31.Parent = PageFooterBand1;
			Text28.Page = Page1;
			Text28.Parent = PageFooterBand1;
			Text33.Page = Page1;
			Text33.Parent = PageFooterBand1;
			Text35.Page = Page1;
			Text35.Parent = PageFooterBand1;
			Text39.Page = Page1;
			Text39.Parent = PageFooterBand1;
			Text40.Page = Page1;
			Text40.Parent = PageFooterBand1;
			Text41.Page = Page1;
			Text41.Parent = PageFooterBand1;
			Text42.Page = Page1;
			Text42.Parent = PageFooterBand1;
			Text43.Page = Page1;
			Text43.Parent = PageFooterBand1;
			Text44.Page = Page1;
			Text44.Parent = PageFooterBand1;
			Text46.Page = Page1;
			Text46.Parent = PageFooterBand1;
			Text47.Page = Page1;
			Text47.Parent = PageFooterBand1;
			// GroupHeaderBand1 and GroupHeaderBand2 are both children of Page1 directly. Their
			// nesting comes from their order in Page1.Components, not from Parent.
			GroupHeaderBand1.Page = Page1;
			GroupHeaderBand1.Parent = Page1;
			Text32.Page = Page1;
			Text32.Parent = GroupHeaderBand1;
			Text34.Page = Page1;
			Text34.Parent = GroupHeaderBand1;
			Text36.Page = Page1;
			Text36.Parent = GroupHeaderBand1;
			Text37.Page = Page1;
			Text37.Parent = GroupHeaderBand1;
			Text45.Page = Page1;
			Text45.Parent = GroupHeaderBand1;
			Text5.Page = Page1;
			Text5.Parent = GroupHeaderBand1;
			Text13.Page = Page1;
			Text13.Parent = GroupHeaderBand1;
			Text14.Page = Page1;
			Text14.Parent = GroupHeaderBand1;
			Text27.Page = Page1;
			Text27.Parent = GroupHeaderBand1;
			Text21.Page = Page1;
			Text21.Parent = GroupHeaderBand1;
			Text30.Page = Page1;
			Text30.Parent = GroupHeaderBand1;
			Text29.Page = Page1;
			Text29.Parent = GroupHeaderBand1;
			Text38.Page = Page1;
			Text38.Parent = GroupHeaderBand1;
			Text50.Page = Page1;
			Text50.Parent = GroupHeaderBand1;
			Text51.Page = Page1;
			Text51.Parent = GroupHeaderBand1;
			Text6.Page = Page1;
			Text6.Parent = GroupHeaderBand1;
			Text49.Page = Page1;
			Text49.Parent = GroupHeaderBand1;
			Text54.Page = Page1;
			Text54.Parent = GroupHeaderBand1;
			Text48.Page = Page1;
			Text48.Parent = GroupHeaderBand1;
			GroupHeaderBand2.Page = Page1;
			GroupHeaderBand2.Parent = Page1;
			DataBand1.Page = Page1;
			DataBand1.Parent = Page1;
			Text11.Page = Page1;
			Text11.Parent = DataBand1;
			Text16.Page = Page1;
			Text16.Parent = DataBand1;
			Text10.Page = Page1;
			Text10.Parent = DataBand1;
			Text7.Page = Page1;
			Text7.Parent = DataBand1;
			Text19.Page = Page1;
			Text19.Parent = DataBand1;
			Text1.Page = Page1;
			Text1.Parent = DataBand1;
			Text2.Page = Page1;
			Text2.Parent = DataBand1;
			Text55.Page = Page1;
			Text55.Parent = DataBand1;
			// Text17, created at the top of this method, joins DataBand1 here, so it repeats once
			// per data row.
			Text17.Page = Page1;
			Text17.Parent = DataBand1;
			GroupFooterBand1.Page = Page1;
			GroupFooterBand1.Parent = Page1;
			// Text52 is the only component in GroupFooterBand1.
			Text52.Page = Page1;
			Text52.Parent = GroupFooterBand1;
			// Form1 is its own Page, and its controls use Form1 as both Page and Parent, keeping
			// the dialog separate from the printed page tree.
			Form1.Page = Form1;
			Form1.Report = this;
			CodNota.Page = Form1;
			CodNota.Parent = Form1;
			ButtonControl1.Page = Form1;
			ButtonControl1.Parent = Form1;
			ButtonControl2.Page = Form1;
			ButtonControl2.Parent = Form1;
			LabelControl3.Page = Form1;
			LabelControl3.Parent = Form1;
			LabelControl4.Page = Form1;
			LabelControl4.Parent = Form1;
			// Clear before AddRange keeps the collection from holding duplicates if this method
			// runs again.
			Page1.Components.Clear();
			// Bands are added in the order footer, first group header, second group header, data
			// band, group footer. The group headers and footer depend on their position relative
			// to DataBand1, so reordering this list changes how rows are grouped.
			Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																						 PageFooterBand1,
																						 GroupHeaderBand1,
																						 GroupHeaderBand2,
																						 DataBand1,
																						 GroupFooterBand1});
			PageFooterBand1.Components.Clear();
			// The order in this list is the order the components are stored and drawn within the
			// band, so later entries draw over earlier ones where they overlap.
			PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									Text4,
																									Text8,
																									Text9,
																									Text12,
																									Text15,
																									Text20,
																									Text22,
																									Text23,
																									Text24,
																									Text25,
																									Text3,
																									Text18,
																									Text26,
																									Text31,
																									Text28,
																									Text33,
																									Text35,
																									Text39,
																									Text40,
																									Text41,
																									Text42,
																									Text43,
																									Text44,
																									Text46,
																									Text47});
			GroupHeaderBand1.Components.Clear();
			GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									Text32,
																									Text34,
																									Text36,
																									Text37,
																									Text45,
																									Text5,
																									Text13,
																									Text14,
																									Text27,
																									Text21,
																									Text30,
																									Text29,
																									Text38,
																									Text50,
																									Text51,
																									Text6,
																									Text49,
																									Text54,
																									Text48});
			DataBand1.Components.Clear();
			// Text17 is last in this list, so it draws after and over the other row fields if they
			// overlap.
			DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																							  Text11,
																							  Text16,
																							  Text10,
																							  Text7,
																							  Text19,
																							  Text1,
																							  Text2,
																							  Text55,
																							  Text17});
			GroupFooterBand1.Components.Clear();
			GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									 Text52});
			Form1.Components.Clear();
			// The dialog's controls are added together. Their stacking follows this order.
			Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																						  CodNota,
																						  ButtonControl1,
																						  ButtonControl2,
																						  LabelControl3,
																						  LabelControl4});
			this.Pages.Clear();
			// The pages are Page1, then Form1. Clearing first drops any pages already registered
			// so only these two remain.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
																			   Page1,
																			   Form1});
			// Each column is given the same string for its name, name in source and alias, paired
			// with a .NET type. Expressions and GetValue handlers reach the data by these names,
			// so a rename must be made everywhere the name is used. IDNFFAT and IDNFFAT1, and
			// CODCFOP and CODCFOP1, are separate columns with separate entries.
			Nota.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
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
																					   new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT1", "IDNFFAT1", "IDNFFAT1", typeof(int)),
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
																					   new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal)),
																					   new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string)),
																					   new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP1", "CODCFOP1", "CODCFOP1", typeof(string))});
			// Nota is added only after its columns are defined, so it is registered with its full
			// schema.
			this.DataSources.Add(Nota);
			// The database is registered under the name "DBSolusConnection", and anything that
			// looks it up by that name stops resolving if it is renamed. Server, catalog and login
			// come from the DBSolusConnection environment variable.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
			// GetNota_SqlCommand runs when Nota connects, which happens before its rows are read.
			Nota.Connecting += new System.EventHandler(GetNota_SqlCommand);
			#endregion StiReport Initialization
		}
		#endregion    
	}
}
