/*
 * Builds the rest of a Stimulsoft report layout for printing a fiscal note: the last cells of the
 * item row, a group footer holding a totals cell, the page watermark, a criteria dialog, the data
 * dictionary and the event wiring. InitializeComponent2 creates and styles the components it owns.
 * It then gives every component a Page and Parent, refills each container's Components collection,
 * registers the report and dialog pages, and adds one SQL database and three data sources (header,
 * item lines and a CFOP lookup) with their typed columns. Several fields it uses are only
 * configured or linked here, never created, so they must already be constructed. The Parent set on
 * each component must name the container that later lists it in Components.
 */
namespace Reports
{
public partial class NotaFiscal : Stimulsoft.Report.StiReport
{
/// <summary>
/// Second stage of report construction. It does not create Text7, DataBand1, Page1,
/// PageFooterBand1, DataFatura, the group header bands, their text cells, ParentFatura, ParentCFOP,
/// Fatura, FaturaItem, CFOP or Text52_Sum, so all of them must be assigned before this runs.
/// Otherwise the member accesses below throw a NullReferenceException. Each container's Components
/// collection and the Pages collection are cleared before being refilled, so those lists always end
/// up holding exactly the items named here.
/// </summary>
public void InitializeComponent2()
{

    #region Text7
    // Text7 only gets its format and options here. The .NET custom pattern #,###.00## groups
    // thousands and shows at least two and at most four decimals. For example, 1234.5 prints as
    // 1,234.50, 3.14159 as 3.1416, and 0.5 as .50, because # gives no leading zero. The group and
    // decimal marks follow the culture used for formatting.
    this.Text7.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("#,###.00##");
    // HotkeyPrefix.None makes an ampersand inside a value print as itself rather than underline
    // the next character. Every text cell in this method uses these same options, so a change here
    // alone leaves Text7 rendering differently from its neighbours.
    this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
    #endregion Text7

    #region Text19
    
    #region line 
    // Text19 sits in the item row at x 15 with width 2.4, so it spans 15 to 17.4. That leaves a
    // 0.2 gap before Text1 at 17.6. All three cells created in this method share y 0 and height
    // 0.4, so together with the earlier cells they form one printed line of DataBand1.
    this.Text19 = new Stimulsoft.Report.Components.StiText();
    ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15D, 0D, 2.4D, 0.4D);
    // Right alignment keeps the digits of successive rows lined up at the cell's right edge, which
    // matters because the number format below pads decimals to a fixed count.
    this.Text19.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
    this.Text19.Name = "Text19";
    ((Stimulsoft.Report.Components.StiSimpleText)(this.Text19)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
    // The printed text comes from the Text19__GetValue handler attached just above, which the
    // engine raises when it renders each instance of the cell. Setting this type alone does not
    // bind the cell to a column.
    this.Text19.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
    // StiBorderSides.None means no side is drawn. The black colour, width 1 and solid style only
    // take effect if sides are later switched on, for example from a conditions handler.
    this.Text19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
    // A transparent fill lets the band or page background show through, so alternating row colours
    // or highlights set on the container stay visible behind this cell.
    this.Text19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
    // Times New Roman 8pt matches Text1 and Text52. Text2 uses 7pt, so row heights stay driven by
    // the 0.4 rectangle rather than by font size.
    this.Text19.Font = new System.Drawing.Font("Times New Roman", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Guid = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Interaction = null;
    // Zero margins let the text use the full 2.4 width. Right-aligned numbers therefore touch the
    // cell's right edge with no inset.
    this.Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
    this.Text19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
    // Number format for this column. Text52 in the group footer uses the same eight arguments, so
    // column values and their total print alike. Text2 differs in the third argument (4 instead of
    // 2) and the seventh flag (false instead of true); keep Text19 and Text52 matched if either
    // changes.
    this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
    this.Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
    #endregion line

    #endregion

    #region Text1

    #region line 
    // Text1 spans 17.6 to 18.4 in the row. Besides its GetValue handler, it has Text1_Conditions
    // attached to BeforePrint, which runs before each instance is printed and can change its look
    // or visibility row by row.
    this.Text1 = new Stimulsoft.Report.Components.StiText();
    ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.6D, 0D, 0.8D, 0.4D);
    ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).BeforePrint += new System.EventHandler(this.Text1_Conditions);
    // Centred and given no TextFormat, so the value is printed exactly as Text1__GetValue returns
    // it.
    this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
    this.Text1.Name = "Text1";
    ((Stimulsoft.Report.Components.StiSimpleText)(this.Text1)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
    this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
    this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
    this.Text1.Font = new System.Drawing.Font("Times New Roman", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Guid = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Interaction = null;
    this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
    this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
    this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
    #endregion line 
    #endregion Text1
    #region Text2
    #region line 
    // Text2 is the narrowest row cell: x 11 with width 0.6 ends at 11.6. A longer value therefore
    // has little room, which the smaller 7pt font set below partly offsets.
    this.Text2 = new Stimulsoft.Report.Components.StiText();
    ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11D, 0D, 0.6D, 0.4D);
    this.Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
    this.Text2.Name = "Text2";
    ((Stimulsoft.Report.Components.StiSimpleText)(this.Text2)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
    this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
    this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
    // 7pt, one point smaller than the other cells in the row, to fit the 0.6 width.
    this.Text2.Font = new System.Drawing.Font("Times New Roman", 7F);
    ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Guid = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Interaction = null;
    this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
    this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
    // Same layout of arguments as Text19's format. Only the third argument (4 here, 2 there) and
    // the seventh flag (false here, true there) differ.
    this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
    this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
    #endregion line 


    ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Guid = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Interaction = null;

    #endregion

    #region GroupFooterBand1
    #region area 
    // GroupFooterBand1 is full width 21 and height 0.6. Text52 is placed inside so that its bottom
    // edge meets exactly that height.
    this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 12.6D, 21D, 0.6D);
    this.GroupFooterBand1.Name = "GroupFooterBand1";
    ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
    ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
    #endregion area 

    #region Text52
    #region line 
    // Text52 starts at x 0.4, y 0.2 with width 18.6 and height 0.4. It ends at x 19.0 and at y
    // 0.6, the band's height, leaving a 0.2 blank strip above the total. Text52_Conditions is
    // attached to BeforePrint, so its appearance can change per printed group.
    this.Text52 = new Stimulsoft.Report.Components.StiText();
    ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0.2D, 18.6D, 0.4D);
    ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).BeforePrint += new System.EventHandler(this.Text52_Conditions);
    this.Text52.Name = "Text52";
    ((Stimulsoft.Report.Components.StiSimpleText)(this.Text52)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
    // The Totals type goes with the Text52_Sum object registered in AggregateFunctions further
    // down. Keep the two together when renaming or removing this cell.
    this.Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
    this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
    this.Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
    this.Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Guid = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Interaction = null;
    this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
    this.Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
    // Identical arguments to Text19's format, so a summed amount and the item amounts it adds up
    // show the same decimal and group marks.
    this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
    this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
    #endregion line 
    #endregion Text52

    ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Guid = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Interaction = null;
    #endregion 

    #region Page1
    #region page
    // A null ExcelSheetValue gives this page no explicit sheet name when the report is exported to
    // Excel.
    this.Page1.ExcelSheetValue = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Interaction = null;
    // StiMargins takes left, right, top and bottom, so the page has 0.3 on each side and 0.5 top
    // and bottom.
    this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.3D, 0.3D, 0.5D, 0.5D);
    #endregion page
    #region Page1_Watermark
    // The watermark object is only built here. It reaches the page through the assignment in the
    // binding section, and without that line it is never drawn.
    this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
    // Arial at 100pt makes any watermark text large enough to cover the page diagonal area.
    this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
    // No image, so only text can appear as the watermark.
    this.Page1_Watermark.Image = null;
    // Color.FromArgb takes alpha first: 50 out of 255 is about 20% opacity, so the black watermark
    // text stays behind the printed content without hiding it.
    this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
    #endregion Page1_Watermark

    #endregion Page1

    #region Form1

    #region form
    // Form1 is a dialog page of the report, not a printed page. It is added to Pages next to Page1
    // at the end of the binding work.
    this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
    // SystemColors.Control follows the operating system's dialog colour instead of a fixed value,
    // which keeps the form consistent with other windows.
    this.Form1.BackColor = System.Drawing.SystemColors.Control;
    ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Guid = "1d6ea9914300449e97bbf38bcf3f7172";
    this.Form1.Location = new System.Drawing.Point(0, 0);
    this.Form1.Name = "Form1";
    // The form is 304 by 184. Every control below is placed inside that area, with the lowest,
    // LabelControl4, ending at y 160.
    this.Form1.Size = new System.Drawing.Size(304, 184);
    // Title shown in the dialog's caption bar.
    this.Form1.Text = "Informe os Critérios";
    #endregion form

    #region CodNota
    // CodNota is the text box in which the user types the criterion. Its ClientRectangle and its
    // Location/Size both describe (88, 16, 96, 20); change them together or the designer and the
    // running dialog disagree.
    this.CodNota = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
    this.CodNota.BackColor = System.Drawing.SystemColors.Window;
    ((Stimulsoft.Report.Components.StiComponent)(this.CodNota)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 16D, 96D, 20D);
    this.CodNota.ForeColor = System.Drawing.Color.Black;
    // Same position as in ClientRectangle above.
    this.CodNota.Location = new System.Drawing.Point(88, 16);
    this.CodNota.Name = "CodNota";
    this.CodNota.Size = new System.Drawing.Size(96, 20);
    this.CodNota.Text = "";
    // Same 8pt font as the other dialog controls and the form itself.
    this.CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.CodNota)).Guid = null;
    #endregion CodNota

    #region ButtonControl1
    // The OK button occupies (40, 104) with size 96 by 24. ClientRectangle and Location/Size
    // repeat the same box and must stay in step.
    this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40D, 104D, 96D, 24D);
    // DialogResult OK closes the form reporting OK. ButtonControl1_Click is also attached to its
    // Click event a few lines down, so clicking it both runs that handler and returns OK.
    this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
    this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
    this.ButtonControl1.Location = new System.Drawing.Point(40, 104);
    this.ButtonControl1.Name = "ButtonControl1";
    this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
    // The ampersand marks O as the keyboard mnemonic, so Alt+O presses the button.
    this.ButtonControl1.Text = "&OK";
    this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Guid = null;
    this.ButtonControl1.Image = null;
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Click += new System.EventHandler(this.ButtonControl1_Click);
    #endregion ButtonControl1

    #region ButtonControl2
    // Cancel button at (160, 104). The OK button ends at x 136, leaving a 24-unit gap between the
    // two.
    this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
    // Marks this control as the form's cancel button, the one bound to Escape.
    this.ButtonControl2.Cancel = true;
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 104D, 96D, 24D);
    // Returns Cancel when clicked. Unlike the OK button it has no Click handler, so cancelling
    // runs no report code from this control.
    this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
    this.ButtonControl2.Location = new System.Drawing.Point(160, 104);
    this.ButtonControl2.Name = "ButtonControl2";
    this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
    // The ampersand makes C the mnemonic, so Alt+C presses Cancel.
    this.ButtonControl2.Text = "&Cancelar";
    this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Guid = null;
    this.ButtonControl2.Image = null;
    #endregion ButtonControl2

    #region LabelControl3
    // Caption for CodNota at (8, 16), 72 wide. It ends at x 80, leaving an 8-unit gap before the
    // text box at 88. It is 24 high against the box's 20.
    this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
    this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 72D, 24D);
    this.LabelControl3.ForeColor = System.Drawing.Color.Black;
    this.LabelControl3.Location = new System.Drawing.Point(8, 16);
    this.LabelControl3.Name = "LabelControl3";
    this.LabelControl3.Size = new System.Drawing.Size(72, 24);
    this.LabelControl3.Text = "Cod. Nota :";
    this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Guid = null;
    #endregion LabelControl3

    #region LabelControl4
    // Footer label at (8, 144), 136 by 16. Its bottom at 160 stays inside the form's 184 height.
    this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
    this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 144D, 136D, 16D);
    this.LabelControl4.ForeColor = System.Drawing.Color.Black;
    this.LabelControl4.Location = new System.Drawing.Point(8, 144);
    this.LabelControl4.Name = "LabelControl4";
    this.LabelControl4.Size = new System.Drawing.Size(136, 16);
    this.LabelControl4.Text = "(c) DRABERIX Solus Report";
    this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Guid = null;
    #endregion LabelControl4

    ((Stimulsoft.Report.Components.StiPage)(this.Form1)).ExcelSheetValue = null;
    // Form1 is treated as a StiPage (see the cast just above). That is why it can receive
    // page-level properties and be placed in the same Pages collection as Page1.
    this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);

    #endregion Form1

    #region NotaFiscal
    #region variables

    #region PrinterSettings
    // A fresh printer settings object holding defaults. It is assigned to the report a few lines
    // below.
    this.NotaFiscal_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
    #endregion PrinterSettings

    // No description text is attached to the report.
    this.ReportDescription = null;
    // The report's PrinterSettings points to the object created above, so later changes through
    // either reference affect the same settings.
    this.PrinterSettings = this.NotaFiscal_PrinterSettings;
    #endregion
    #region binding
    ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = this;
    // Attaches the watermark built earlier. Page1 draws it only after this assignment.
    this.Page1.Watermark = this.Page1_Watermark;
    ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Parent = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text22)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text33)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text46)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text47)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text48)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto1)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto1)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto2)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto2)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto3)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto3)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto4)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto4)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto5)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Texto5)).Parent = this.PageFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.DataFatura)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.DataFatura)).Parent = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Parent = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text45)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text21)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text30)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text29)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text50)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text51)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text54)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text53)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text56)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text57)).Parent = this.GroupHeaderBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Parent = this.Page1;
    // DataBand1 becomes a detail band of DataFatura, so its rows are printed for the current
    // DataFatura row rather than as a free-standing list. Below, each component's Parent must be
    // the container whose Components list includes it: the footer texts go to PageFooterBand1, the
    // header texts to GroupHeaderBand1, the row cells to DataBand1 and Text52 to GroupFooterBand1.
    // In Page1's list, the group header bands come before DataBand1 and GroupFooterBand1 after it.
    // Reordering that list changes which band each group belongs to.
    this.DataBand1.MasterComponent = this.DataFatura;
    ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Parent = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text19)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = this.DataBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Parent = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Page = this.Page1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Text52)).Parent = this.GroupFooterBand1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Page = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Report = this;
    ((Stimulsoft.Report.Components.StiComponent)(this.CodNota)).Page = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.CodNota)).Parent = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Page = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Parent = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Page = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Parent = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Page = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Parent = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Page = this.Form1;
    ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Parent = this.Form1;
    #endregion
    #region handlers
    // GroupHeaderBand2 is the only component given render-cycle handlers here. BeginRender fires
    // as its rendering starts, Rendering during it and EndRender when it finishes, so state those
    // handlers share is set up and torn down in that order.
    this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
    // Paired with BeginRender above; anything started there is expected to be finished here.
    this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
    // Runs between the begin and end events of GroupHeaderBand2's rendering.
    this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
    #endregion

    #region aggregateFunctions
    // Registers Text52_Sum as the report's only aggregate function. The Totals cell Text52 depends
    // on it, so it must exist before this line and stay in the array if that cell keeps summing.
    this.AggregateFunctions = new object[] {
            this.Text52_Sum};
    #endregion

    #region pageFooterBand1
    ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components)).Clear();
    ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
            this.Text47,
            this.Text48,
            this.Texto1,
            this.Texto2,
            this.Texto3,
            this.Texto4,
            this.Texto5});
    #endregion pageFooterBand1

    #region groupHeaderBand1
    ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components)).Clear();
    ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
            this.Text54,
            this.Text53,
            this.Text56,
            this.Text57});
    #endregion groupHeaderBand1

    #region dataBand1
    ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Components)).Clear();
    ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text16,
            this.Text17,
            this.Text10,
            this.Text7,
            this.Text19,
            this.Text1,
            this.Text2});
    #endregion DataBand1

    #region groupFooterBand1
    ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Components)).Clear();
    ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text52});
    #endregion groupFooterBand1

    #region page1
    ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components)).Clear();
    ((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.DataFatura,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.DataBand1,
            this.GroupFooterBand1});
    #endregion page1

    #region form1
    ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Form1)).Components)).Clear();
    ((Stimulsoft.Report.Components.StiContainer)(this.Form1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.CodNota,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl3,
            this.LabelControl4});
    #endregion form1

    #region $CPages
    ((System.Collections.CollectionBase)(this.Pages)).Clear();
    // Pages is cleared first, so only Page1 and Form1 remain, in that order. Form1 counts as a
    // page even though it is a dialog and not a printed sheet.
    this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
    #endregion $CPages

    #region databases
    // The connection string is read from the DBSolusConnection environment variable each time this
    // method runs. If that variable is not set, GetEnvironmentVariable returns null and the
    // database entry gets no connection string.
    this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
    #endregion

    #region dataSources
    #region Fatura
    // The two relations are added to the dictionary before the column lists. Across the three
    // sources, the only shared column names are IDNFFAT (Fatura and FaturaItem) and CODCFOP
    // (FaturaItem and CFOP), so these are the only names a relation between them could join on.
    this.Dictionary.Relations.Add(this.ParentFatura);
    this.Dictionary.Relations.Add(this.ParentCFOP);
    // Header columns of the note. The names, aliases and types here must match the result set that
    // the command returns for the values to bind. DTEMISSAO and DTSAIDA are DateTime while HRSAIDA
    // is a TimeSpan, so time of day sits in its own column, separate from the date columns.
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
    ((Stimulsoft.Report.Dictionary.StiDataSource)(this.Fatura)).Connecting += new System.EventHandler(this.GetFatura_SqlCommand);
    // Added after its columns and its Connecting handler are set, so the source is complete when
    // the report sees it.
    base.DataSources.Add(this.Fatura);
    #endregion Fatura
    #region FaturaItem
    // Item lines of the note. IDNFFAT links each line to a Fatura row and CODCFOP to a CFOP row.
    // NRPAGINA is per line, whereas Fatura carries NRPAGINAS. Amount and quantity columns are
    // decimal, so they feed the numeric formats on the row cells without conversion.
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
    ((Stimulsoft.Report.Dictionary.StiDataSource)(this.FaturaItem)).Connecting += new System.EventHandler(this.GetFaturaItem_SqlCommand);
    // GetFaturaItem_SqlCommand was attached to Connecting just above, so it runs when this source
    // connects, before its rows are read.
    base.DataSources.Add(this.FaturaItem);
    #endregion FaturaItem
    #region CFOP
    // Small lookup source keyed by CODCFOP, the same string-typed column name used in FaturaItem.
    // A type change on either side would make the two key columns differ.
    this.CFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("APURAR", "APURAR", "APURAR", typeof(string))});
    ((Stimulsoft.Report.Dictionary.StiDataSource)(this.CFOP)).Connecting += new System.EventHandler(this.GetCFOP_SqlCommand);
    // Last source registered. Its Connecting handler, GetCFOP_SqlCommand, is attached just above
    // in the same way as for the other two sources.
    base.DataSources.Add(this.CFOP);
    #endregion CFOP
    #endregion
}
#endregion
}
}
