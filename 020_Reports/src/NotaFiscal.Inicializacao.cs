/*
 * Finishes building the NotaFiscal report object in code. It styles one group header, then creates
 * the item data band with its ten text cells, a group footer with a totals cell, the page margins
 * and watermark, a small dialog with a code box and OK/Cancel buttons, and the printer settings.
 * It then links every component to its page and parent and fills each band's Components list.
 * Last, it registers the two pages, the relations, the column schemas of Fatura, FaturaItem and
 * CFOP, and one SQL connection. Fields it only configures, such as Page1, PageFooterBand1,
 * DataFatura and the data sources, must already hold objects before it runs, or the first property
 * set on them throws NullReferenceException.
 */
namespace Reports
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Print;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	
	public partial class NotaFiscal : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Runs as one straight sequence with no branches. Creation and styling come first, then
		/// Page/Parent wiring, then the Components lists, and then the dictionary setup. A
		/// component must be constructed in this method or earlier before any later line references
		/// it. Moving a `new` below its first use would break the run with a null reference.
		/// </summary>
		public void InitializeComponent2()
		{
			#region StiReport Designer generated code - do not modify
			// GroupHeaderBand2 is configured here but not created. Its border has no visible sides
			// (StiBorderSides.None), so the colour, width and pen style only matter if sides are
			// enabled later. The transparent brush leaves the page background showing through.
			this.GroupHeaderBand2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// A null Guid and a null Interaction mean the band carries no fixed identifier and no
			// interactive behaviour (drill-down, sorting, bookmarks). The same pair of nulls
			// recurs on most components below.
			this.GroupHeaderBand2.Guid = null;
			this.GroupHeaderBand2.Interaction = null;
			// 
			// DataBand1
			// 
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			// RectangleD takes x, y, width and height in report units. The band spans the full
			// 14-unit width at vertical position 8 with height 0.6. That is tall enough for the
			// 0.6-high word-wrapped cells Text16 and Text51, while the other cells are 0.4 high.
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8, 14, 0.6);
			// The relation name links each FaturaItem row to the current master row. Together with
			// MasterComponent set to DataFatura further down, the band prints only the items of
			// the invoice row being rendered. A relation with this name must exist in the report
			// dictionary, or the band cannot filter.
			this.DataBand1.DataRelationName = "FaturaFaturaItens";
			this.DataBand1.DataSourceName = "FaturaItem";
			// KeepGroupTogether asks the engine to avoid splitting this band's rows of one group
			// across pages where it can.
			this.DataBand1.KeepGroupTogether = true;
			this.DataBand1.Name = "DataBand1";
			// An empty Sort array means no sort keys, so item rows come out in the order the data
			// source returns them.
			this.DataBand1.Sort = new string[0];
			// This border uses a dotted pen, unlike the solid pens elsewhere. With no sides
			// enabled, nothing is drawn.
			this.DataBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Dot, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			// Text11 occupies x 0.4 to 1.2. The cells of this band, left to right, are Text11
			// 0.4–1.2, Text51 1.4–3.0, Text16 3.0–6.4, Text67 6.6–7.2, Text55 7.25–7.85, Text2
			// 7.88–8.48, Text10 8.8–9.8, Text7 10–11.2, Text19 11.4–13 and Text1 13.2–14. The last
			// cell ends exactly at the band width of 14, so widening any cell needs a matching
			// shift of its neighbours.
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.01, 0.8, 0.4);
			this.Text11.Name = "Text11";
			// The cell's text comes from the Text11__GetValue handler, which is called each time
			// the cell is rendered for a row. Text11 sets no Type, so it keeps the component's
			// default text type.
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text11.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Times New Roman", 7F);
			this.Text11.Guid = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			// The StiTextOptions arguments are right-to-left, line limit, word wrap, rotation
			// angle, hotkey prefix handling and trimming. Here everything is off, so long values
			// stay on one line and are not trimmed.
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.8, 0.01, 1, 0.4);
			// Right alignment keeps the digits of numeric values lined up in a column. Text10,
			// Text7, Text19, Text1, Text55 and Text67 are right-aligned, while Text11, Text2,
			// Text16 and Text51 use the default alignment.
			this.Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text10.Name = "Text10";
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			// The Expression type marks the cell's text as an expression evaluated per row, and
			// its value is supplied through Text10__GetValue.
			this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text10.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.Font = new System.Drawing.Font("Times New Roman", 7F);
			this.Text10.Guid = null;
			this.Text10.Interaction = null;
			this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			// StiNumberFormatService arguments are negative pattern, decimal separator, decimal
			// digits, group separator, group size, use group separator, use local settings and the
			// text shown for null. Two decimals with groups of three turns 1234.5 into 1,234.50
			// when the given separators apply. Because local settings are on here, the machine's
			// culture may supply the separators instead.
			this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0.01, 1.2, 0.4);
			this.Text7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			// Text7 uses an 8-point font while Text10, Text11, Text1, Text2, Text55 and Text67 use
			// 7 point. Text7, Text19, Text16 and Text51 are the larger cells in this row.
			this.Text7.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text7.Guid = null;
			this.Text7.Interaction = null;
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			// This is a .NET custom numeric format. It groups thousands, always shows two decimals
			// and allows up to four. So 1234.5 prints as 1,234.50 and 1234.56789 rounds to
			// 1,234.5679. Since no 0 sits before the decimal point, 0.125 prints as .125 with no
			// leading zero.
			this.Text7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("#,###.00##");
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text19 = new Stimulsoft.Report.Components.StiText();
			this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.4, 0.01, 1.6, 0.4);
			this.Text19.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text19.Name = "Text19";
			this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
			// Text19 is the second Expression-type cell. It shares Text10's two-decimal number
			// format but sits in the wider 11.4–13 column with a larger font.
			this.Text19.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text19.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text19.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text19.Guid = null;
			this.Text19.Interaction = null;
			this.Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0.01, 0.8, 0.4);
			this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Times New Roman", 7F);
			this.Text1.Guid = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			// Text1 differs from Text10 and Text19 only in the seventh argument: local settings
			// are off. The explicit "." and "," are therefore always used, so 1234.5 prints as
			// 1,234.50 regardless of the machine's culture.
			this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, false, " ");
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.88, 0.01, 0.6, 0.4);
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Times New Roman", 7F);
			this.Text2.Guid = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			// Four decimal digits with local settings off, so 2.5 prints as 2.5000. Text55 and
			// Text67 use the same format.
			this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text55 = new Stimulsoft.Report.Components.StiText();
			// Text55 starts at 7.25 and ends at 7.85, leaving only 0.03 before Text2 at 7.88. Any
			// width increase here overlaps Text2.
			this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.25, 0.01, 0.6, 0.4);
			this.Text55.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text55.Name = "Text55";
			this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
			this.Text55.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text55.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text55.Font = new System.Drawing.Font("Times New Roman", 7F);
			this.Text55.Guid = null;
			this.Text55.Interaction = null;
			this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text55.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text55.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
			this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text16 = new Stimulsoft.Report.Components.StiText();
			// Text16 is 0.6 high, the full band height, and its TextOptions below turn word wrap
			// on, so a long value can break onto a second line within the band.
			this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0.01, 3.4, 0.6);
			this.Text16.Name = "Text16";
			this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
			this.Text16.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text16.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text16.Guid = null;
			this.Text16.Interaction = null;
			this.Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			// StiDateFormatService with "d" uses the short date pattern of the current culture for
			// date values. The second argument is the text shown when the value is null.
			this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			// The third argument, true, enables word wrap. Text51 below is the only other cell in
			// this band with it set.
			this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text67 = new Stimulsoft.Report.Components.StiText();
			this.Text67.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.6, 0.01, 0.6, 0.4);
			this.Text67.Guid = "8d4e0cd1b30c4370af2f6c311ce62d75";
			this.Text67.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text67.Name = "Text67";
			this.Text67.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
			this.Text67.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text67.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text67.Font = new System.Drawing.Font("Times New Roman", 7F);
			this.Text67.Interaction = null;
			this.Text67.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text67.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text67.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
			this.Text67.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text51 = new Stimulsoft.Report.Components.StiText();
			// Text51 sits between Text11 and Text16, from x 1.4 to 3.0, and like Text16 it is the
			// full 0.6 band height.
			this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.4, 0.01, 1.6, 0.6);
			this.Text51.Guid = "2ce05e48e1144f979552a1ba1fbff988";
			this.Text51.Name = "Text51";
			this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
			// Text51 is an Expression-type cell with no text format, so its value is shown as
			// returned by Text51__GetValue.
			this.Text51.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text51.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text51.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text51.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text51.Interaction = null;
			this.Text51.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text51.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Text51.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// The band's own Guid and Interaction are set only after its child cells are
			// configured. The order of these property sets does not affect the result.
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			// The footer starts at y 9.4, below DataBand1, which ends at 8 + 0.6 = 8.6. It closes
			// each group after its item rows.
			this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.4, 14, 0.6);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text52 = new Stimulsoft.Report.Components.StiText();
			// BeforePrint fires before Text52 is printed, so Text52_Conditions can change the
			// cell's appearance or visibility for each group footer instance.
			this.Text52.BeforePrint += new System.EventHandler(this.Text52_Conditions);
			// Text52 spans x 0.4 to 14, nearly the full footer width, and sits 0.2 below the
			// footer's top edge.
			this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.2, 13.6, 0.4);
			this.Text52.Name = "Text52";
			this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
			// The Totals type marks this cell as showing an aggregate. Its value comes from
			// Text52__GetValue, and the aggregate object Text52_Sum is registered in
			// AggregateFunctions further down.
			this.Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
			this.Text52.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
			this.Text52.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
			this.Text52.Guid = null;
			this.Text52.Interaction = null;
			this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text52.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			// This is the same two-decimal, grouped, culture-aware format as Text10 and Text19, so
			// the total reads like those item columns.
			this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			// 
			// Page1
			// 
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			// StiMargins takes left, right, top and bottom. Page1 gets 0.2 on the left, 0.5 on the
			// right, 0.5 at the top and 0.4 at the bottom, in the report's units.
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.2, 0.5, 0.5, 0.4);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			// An alpha of 50 out of 255 makes the watermark text black at about 20% opacity. The
			// watermark has no image, and its 100-point Arial font applies to any watermark text
			// set later.
			this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
			// 
			// Form1
			// 
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			// The form is 304 by 184 pixels. The buttons end at y 128 and the lower label ends at
			// y 160, so all controls fit inside that height.
			this.Form1.Size = new System.Drawing.Size(304, 184);
			this.Form1.Text = "Informe os Critérios";
			this.CodNota = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodNota.BackColor = System.Drawing.SystemColors.Window;
			// ClientRectangle and Location/Size repeat the same numbers (88, 16, 96, 20). When
			// moving or resizing the box, both must change together or the stored rectangle and
			// the control geometry disagree.
			this.CodNota.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
			this.CodNota.ForeColor = System.Drawing.Color.Black;
			this.CodNota.Location = new System.Drawing.Point(88, 16);
			this.CodNota.Name = "CodNota";
			this.CodNota.Size = new System.Drawing.Size(96, 20);
			// The code box starts empty. This method reads nothing from it; whatever value the
			// user types stays in CodNota.Text for other code to use.
			this.CodNota.Text = "";
			this.CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodNota.Guid = null;
			// 
			// ButtonControl1
			// 
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 104, 96, 24);
			// DialogResult OK closes the form with an OK result when the button is pressed. The
			// Click handler ButtonControl1_Click also runs on that press.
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
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Cancel = true binds the Escape key to this button, and its Cancel DialogResult
			// closes the form with a cancel result. No Click handler is attached to it here.
			this.ButtonControl2.Cancel = true;
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 104, 96, 24);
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
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			// The label sits left of CodNota at the same y of 16, so the two read as one row.
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 16);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(72, 24);
			this.LabelControl3.Text = "Cod. Nota :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
			// 
			// LabelControl4
			// 
			this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
			// This lower label sits at y 144, below the buttons. It is static text with no
			// handler.
			this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 136, 16);
			this.LabelControl4.ForeColor = System.Drawing.Color.Black;
			this.LabelControl4.Location = new System.Drawing.Point(8, 144);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(136, 16);
			this.LabelControl4.Text = "(c) DRABERIX Solus Report";
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl4.Guid = null;
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// 
			// NotaFiscal_PrinterSettings
			// 
			this.NotaFiscal_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			// A null ReportDescription leaves the report without a description text.
			this.ReportDescription = null;
			this.PrinterSettings = this.NotaFiscal_PrinterSettings;
			// Each component needs both Page, the page it belongs to, and Parent, its container.
			// Page1 and Form1 point Page at themselves, and every band and cell below points Page
			// at Page1 or Form1.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			// Every cell from Text4 to Text66 in this run gets PageFooterBand1 as parent. Each one
			// must also appear in PageFooterBand1.Components further down, or it is not rendered
			// with the band.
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
			this.Text17.Page = this.Page1;
			this.Text17.Parent = this.PageFooterBand1;
			this.Text56.Page = this.Page1;
			this.Text56.Parent = this.PageFooterBand1;
			this.Text57.Page = this.Page1;
			this.Text57.Parent = this.PageFooterBand1;
			this.Text58.Page = this.Page1;
			this.Text58.Parent = this.PageFooterBand1;
			this.Text59.Page = this.Page1;
			this.Text59.Parent = this.PageFooterBand1;
			this.Text60.Page = this.Page1;
			this.Text60.Parent = this.PageFooterBand1;
			this.Text61.Page = this.Page1;
			this.Text61.Parent = this.PageFooterBand1;
			this.Text62.Page = this.Page1;
			this.Text62.Parent = this.PageFooterBand1;
			this.Text63.Page = this.Page1;
			this.Text63.Parent = this.PageFooterBand1;
			this.Text64.Page = this.Page1;
			this.Text64.Parent = this.PageFooterBand1;
			this.Text65.Page = this.Page1;
			this.Text65.Parent = this.PageFooterBand1;
			this.Text66.Page = this.Page1;
			this.Text66.Parent = this.PageFooterBand1;
			// Text54 and DataFatura are placed directly on Page1 rather than inside a band.
			this.Text54.Page = this.Page1;
			this.Text54.Parent = this.Page1;
			this.DataFatura.Page = this.Page1;
			this.DataFatura.Parent = this.Page1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			// Cells Text32 through Text53 in this run belong to GroupHeaderBand1. Their parent
			// settings must stay in step with GroupHeaderBand1.Components below.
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
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.GroupHeaderBand1;
			this.Text49.Page = this.Page1;
			this.Text49.Parent = this.GroupHeaderBand1;
			this.Text53.Page = this.Page1;
			this.Text53.Parent = this.GroupHeaderBand1;
			this.GroupHeaderBand2.Page = this.Page1;
			this.GroupHeaderBand2.Parent = this.Page1;
			// MasterComponent makes DataBand1 a detail of DataFatura. Combined with the relation
			// name set earlier, each DataFatura row drives one pass over its own FaturaItem rows.
			this.DataBand1.MasterComponent = this.DataFatura;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.DataBand1;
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
			this.Text16.Page = this.Page1;
			this.Text16.Parent = this.DataBand1;
			this.Text67.Page = this.Page1;
			this.Text67.Parent = this.DataBand1;
			this.Text51.Page = this.Page1;
			this.Text51.Parent = this.DataBand1;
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
			// GroupHeaderBand2 gets three render-stage handlers: BeginRender, EndRender and
			// Rendering. These let code run at the start, end and during each rendering of that
			// band.
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(GroupHeaderBand2__EndRender);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(GroupHeaderBand2__Rendering);
			// AggregateFunctions holds the single aggregate Text52_Sum, which the Totals-type
			// Text52 relies on.
			this.AggregateFunctions = new object[] {
				this.Text52_Sum};			
			// Each Components list is cleared before AddRange, so it ends up holding exactly the
			// listed components, with no leftovers or duplicates if this method runs again. The
			// array order becomes the collection order.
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
																												this.Text48,
																												this.Text17,
																												this.Text56,
																												this.Text57,
																												this.Text58,
																												this.Text59,
																												this.Text60,
																												this.Text61,
																												this.Text62,
																												this.Text63,
																												this.Text64,
																												this.Text65,
																												this.Text66});
			// The list must contain the same cells whose Parent was set to GroupHeaderBand1 above.
			// A cell listed here without that Parent, or the reverse, leaves the two views of the
			// band inconsistent.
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
																											  this.Text6,
																											  this.Text49,
																											  this.Text53});
			// These ten cells match the ten created above for DataBand1 and the ten Parent
			// assignments to it.
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																									this.Text11,
																									this.Text10,
																									this.Text7,
																									this.Text19,
																									this.Text1,
																									this.Text2,
																									this.Text55,
																									this.Text16,
																									this.Text67,
																									this.Text51});
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {this.Text52});
			// Page1's list order places PageFooterBand1 first and the master, header, detail and
			// footer bands after it. DataFatura precedes GroupHeaderBand1, GroupHeaderBand2,
			// DataBand1 and GroupFooterBand1.
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.PageFooterBand1,
																								this.Text54,
																								this.DataFatura,
																								this.GroupHeaderBand1,
																								this.GroupHeaderBand2,
																								this.DataBand1,
																								this.GroupFooterBand1});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																								this.CodNota,
																								this.ButtonControl1,
																								this.ButtonControl2,
																								this.LabelControl3,
																								this.LabelControl4});
			// Pages is rebuilt to hold Page1 followed by the dialog Form1. Any page added before
			// this call is dropped by the Clear.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
																				   this.Page1,
																				   this.Form1});
			// The two relation objects are added to the dictionary here. The relation named on
			// DataBand1 has to be among the relations the report dictionary holds for
			// master-detail filtering to work.
			this.Dictionary.Relations.Add(this.ParentFatura);
			this.Dictionary.Relations.Add(this.ParentCFOP);
			// Each StiDataColumn gets the same string three times, for its source name, name and
			// alias, plus a .NET type. The types here, such as int for CODNOTA, DateTime for
			// DTEMISSAO, TimeSpan for HRSAIDA and decimal for the totals, must match what the
			// query returns, or values may fail to convert.
			this.Fatura.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																				new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(int)),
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
																				new Stimulsoft.Report.Dictionary.StiDataColumn("OBSNOTA", "OBSNOTA", "OBSNOTA", typeof(string)),
																				new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
																				new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASAENTRG", "NRCASAENTRG", "NRCASAENTRG", typeof(int))});
			// Fatura is registered only after its columns are added, so it enters DataSources with
			// its full schema.
			this.DataSources.Add(this.Fatura);
			// FaturaItem also carries IDNFFAT, the same column name and int type as in Fatura, and
			// CODCFOP, the same column name and string type as in CFOP. These shared names are the
			// columns that appear in more than one source.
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
																									  new Stimulsoft.Report.Dictionary.StiDataColumn("IDNCM", "IDNCM", "IDNCM", typeof(int)),
																									  new Stimulsoft.Report.Dictionary.StiDataColumn("CODNCM", "CODNCM", "CODNCM", typeof(string)),
																									  new Stimulsoft.Report.Dictionary.StiDataColumn("QTDETOTAL", "QTDETOTAL", "QTDETOTAL", typeof(decimal)),
																									  new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal))});
			this.DataSources.Add(this.FaturaItem);
			// CFOP has just two string columns, CODCFOP and NATUREZA.
			this.CFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
																								new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
																								new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string))});
			this.DataSources.Add(this.CFOP);
			// StiSqlDatabase takes a name, an alias (empty here), a connection string and a flag
			// for prompting the user for credentials, which is off. The connection string is read
			// from the process environment variable DBSolusConnection at the moment this line
			// runs. If the variable is not set, GetEnvironmentVariable returns null and null is
			// what gets passed.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", Environment.GetEnvironmentVariable("DBSolusConnection"), false));
			// The Connecting event of each source fires before that source connects. It lets
			// GetFatura_SqlCommand, GetFaturaItem_SqlCommand and GetCFOP_SqlCommand run their code
			// for Fatura, FaturaItem and CFOP respectively before data is fetched.
			this.Fatura.Connecting += new System.EventHandler(this.GetFatura_SqlCommand);
			this.FaturaItem.Connecting += new System.EventHandler(this.GetFaturaItem_SqlCommand);
			this.CFOP.Connecting += new System.EventHandler(this.GetCFOP_SqlCommand);
			#endregion StiReport Designer generated code - do not modify
		}
	}
}
