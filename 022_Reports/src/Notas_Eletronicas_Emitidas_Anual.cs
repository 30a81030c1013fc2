/*
 * Builds the last part of the report's object model in code. It finishes Text70 and DataBand1 on
 * the annual page, creates GroupFooterBand4 with its four total cells, and sets the annual page's
 * margins and watermark. It also builds the Form1 dialog, where the user picks a year and ticks
 * the sections to show. It then links components to their pages and parent bands, subscribes the
 * rendering, dialog and data handlers, registers six aggregate objects, and fills each band's,
 * page's and the report's component collections. Last, it declares the columns and parameters of
 * four data sources, adds two SQL databases whose connection strings come from environment
 * variables, and hooks each source's Connecting event.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
    /// <summary>
    /// Summary description for Relatório.
    /// </summary>
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// This method creates some objects (GroupFooterBand4, Text71, Text72, Text97, Text98,
        /// Form1 and its controls) and only configures others, such as Text70, DataBand1, the
        /// Mensal, Relatorio and Anual pages and the four data sources. The configured objects must
        /// already exist when it runs, because they are dereferenced without being created. The
        /// creations must also stay above the Page/Parent assignments and AddRange calls that use
        /// them, or those lines would work on null fields.
        /// </summary>
        public void InitializeComponent3()
        {
            // Text70 is a cell of DataBand1 on the annual page. It is centred vertically and,
            // unlike the footer cells created below, framed on all four sides.
            this.Text70.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            // The four sides are OR-ed into one StiBorderSides flag value. The other arguments
            // give a black solid line of width 1 with the drop-shadow flag false, so the shadow
            // size 4 and its brush are set but not used for a shadow.
            this.Text70.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top)
             | Stimulsoft.Base.Drawing.StiBorderSides.Right)
             | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent background brush leaves the cell unfilled, so only the border and text
            // are drawn.
            this.Text70.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text70.Font = new System.Drawing.Font("Arial", 8F);
            // A null Interaction gives the cell no viewer interaction such as drill-down or
            // interactive sorting.
            this.Text70.Interaction = null;
            // Zero margins let the text use the whole cell rectangle, with no inner padding.
            this.Text70.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text70.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The text options keep the text unrotated (angle 0), with no hotkey-prefix handling
            // and no string trimming. The three leading flags are all false.
            this.Text70.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // With no data relation and no master component, DataBand1 is not the detail of
            // another band. It walks its own data source independently.
            this.DataBand1.DataRelationName = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            // GroupFooterBand4 is created here rather than only configured. It closes the groups
            // opened by GroupHeaderBand4 because it follows DataBand1 in the Anual page's
            // component list below.
            this.GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            // RectangleD takes left, top, width and height, giving a strip 19 wide and 0.6 high.
            // Its four cells sit at top 0.2 with height 0.4, so their bottoms reach 0.2 + 0.4 =
            // 0.6, the band's full height.
            this.GroupFooterBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5, 19, 0.6);
            this.GroupFooterBand4.Name = "GroupFooterBand4";
            // The footer band has no border sides and a transparent brush, so only its cells' text
            // shows.
            this.GroupFooterBand4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooterBand4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text71 = new Stimulsoft.Report.Components.StiText();
            // CanShrink lets the cell's height shrink when its content needs less room than the
            // 0.4 set below.
            this.Text71.CanShrink = true;
            // Text71 spans 17 to 17 + 2 = 19, ending flush with the band's right edge. It sits
            // directly right of Text72, which ends at 14.6 + 2.4 = 17.
            this.Text71.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17, 0.2, 2, 0.4);
            this.Text71.Guid = "043e7ffee373413f8851df0ce39c875f";
            this.Text71.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text71.Name = "Text71";
            // ShrinkFontToFit lowers the 8-point font, down to a floor of 5, so a long value can
            // fit the 2-wide cell.
            this.Text71.ShrinkFontToFit = true;
            this.Text71.ShrinkFontToFitMinimumSize = 5;
            // The cell's text comes from Text71__GetValue, raised each time the cell is rendered.
            // Removing this subscription leaves the cell without its computed value.
            this.Text71.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text71__GetValue);
            this.Text71.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text71.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text71.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text71.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Bold 8-point Arial, one size larger than the two left-hand footer cells, which use 7
            // points.
            this.Text71.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text71.Interaction = null;
            this.Text71.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text71.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Number format: comma as decimal separator, 0 decimal digits, dot as group separator
            // in groups of 3, grouping on and local settings off. For example, 1234567 prints as
            // 1.234.567 with no fractional part.
            this.Text71.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, false, " ");
            this.Text71.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text72 sits immediately left of Text71 and is right-aligned against it. It has no
            // number format and no font shrinking, so its text appears exactly as its handler
            // returns it.
            this.Text72 = new Stimulsoft.Report.Components.StiText();
            this.Text72.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0.2, 2.4, 0.4);
            this.Text72.Guid = "9d389bfb00524c0d84be0f5db62e61ca";
            this.Text72.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text72.Name = "Text72";
            // Text72__GetValue supplies the cell's text at render time.
            this.Text72.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text72__GetValue);
            this.Text72.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text72.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text72.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text72.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text72.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text72.Interaction = null;
            this.Text72.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text72.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text72.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text97 sits near the left of the footer, from 1.2 to 1.2 + 1.2 = 2.4, in a smaller
            // 7-point bold font.
            this.Text97 = new Stimulsoft.Report.Components.StiText();
            this.Text97.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2, 0.2, 1.2, 0.4);
            this.Text97.Guid = "02b1544aa459472c8c02f852e03e1f96";
            this.Text97.Name = "Text97";
            // Its font may shrink as low as 3 so the value fits the 1.2-wide box.
            this.Text97.ShrinkFontToFit = true;
            this.Text97.ShrinkFontToFitMinimumSize = 3;
            this.Text97.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text97__GetValue);
            this.Text97.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text97.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text97.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text97.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // The 7-point bold font matches Text98, its right-hand neighbour.
            this.Text97.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.Text97.Interaction = null;
            this.Text97.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text97.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text97.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text98 starts where Text97 ends (2.4) and is only 0.6 wide, the narrowest of the
            // four footer cells. Like Text71, it can shrink both its height and its font.
            this.Text98 = new Stimulsoft.Report.Components.StiText();
            this.Text98.CanShrink = true;
            this.Text98.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4, 0.2, 0.6, 0.4);
            this.Text98.Guid = "a4fad4e200c64729a9ad715f040b0ffe";
            this.Text98.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text98.Name = "Text98";
            this.Text98.ShrinkFontToFit = true;
            this.Text98.ShrinkFontToFitMinimumSize = 3;
            this.Text98.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text98__GetValue);
            // Type is None here, where the other three footer cells use DataColumn. Its value
            // still comes from Text98__GetValue.
            this.Text98.Type = Stimulsoft.Report.Components.StiSystemTextType.None;
            this.Text98.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text98.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text98.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text98.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.Text98.Interaction = null;
            this.Text98.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text98.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same grouping format as Text71, so a value of 1500 reads 1.500.
            this.Text98.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, false, " ");
            this.Text98.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.GroupFooterBand4.Guid = null;
            this.GroupFooterBand4.Interaction = null;
            // The Anual page already exists; only its remaining settings are applied here.
            this.Anual.ExcelSheetValue = null;
            this.Anual.Interaction = null;
            // Equal margins of 1 on each side of the annual page.
            this.Anual.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // Anual_BeforePrint runs before the annual page is printed, giving code a chance to
            // adjust the page first.
            this.Anual.BeforePrint += new System.EventHandler(this.Anual_BeforePrint);
            // The annual page's watermark uses 100-point Arial and no image. Its brush is black
            // with alpha 50 out of 255, so any watermark text is drawn faint.
            this.Anual_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Anual_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Anual_Watermark.Image = null;
            this.Anual_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // Form1 is a dialog page rather than a printed one. It collects the year and the
            // section choices.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "66d03c45a5e341a294a52a14676722a1";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            // The dialog is 224 wide and 200 high. All controls below are placed inside that area,
            // the lowest ending at 152 + 16 = 168.
            this.Form1.Size = new System.Drawing.Size(224, 200);
            this.Form1.Text = "Informe o ano";
            // A static caption at the bottom of the dialog, below the buttons (top 152, where the
            // buttons start at 120).
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 136, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "b3530866e9524cfc9f1ba454d343b5cb";
            // Location and Size repeat the ClientRectangle values, as on every dialog control
            // here. Change both together when moving a control.
            this.LabelControl5.Location = new System.Drawing.Point(8, 152);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(136, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Ano is a date picker used to choose the year of the report.
            this.Ano = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.Ano.BackColor = System.Drawing.SystemColors.Window;
            this.Ano.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(72, 8, 64, 20);
            // With Format set to Custom, only the yyyy pattern is shown. The control's Value stays
            // a full DateTime, so code reading it should take its Year.
            this.Ano.CustomFormat = "yyyy";
            this.Ano.ForeColor = System.Drawing.Color.Black;
            this.Ano.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Ano.Guid = "58283a3df7c14056bc5569c57a0f6232";
            this.Ano.Location = new System.Drawing.Point(72, 8);
            // MinDate and MaxDate bound the values the picker accepts.
            this.Ano.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.Ano.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.Ano.Name = "Ano";
            this.Ano.Size = new System.Drawing.Size(64, 20);
            // The preset Value is only the initial selection when the form opens. The user's
            // choice replaces it.
            this.Ano.Value = new System.DateTime(2006, 3, 20, 15, 42, 59, 0);
            this.Ano.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // lbl ends at 16 + 32 = 48 and the picker starts at 72, leaving a 24-unit gap on the
            // same row, top 8 and height 20.
            this.lbl = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.lbl.BackColor = System.Drawing.SystemColors.Control;
            this.lbl.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 8, 32, 20);
            this.lbl.ForeColor = System.Drawing.Color.Black;
            this.lbl.Guid = "858b701ec501457aa84edececc0ae07e";
            this.lbl.Location = new System.Drawing.Point(16, 8);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(32, 20);
            this.lbl.Text = "Ano";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Clicking the OK button raises ButtonControl1_Click and, through its DialogResult of
            // OK, closes the form with that result. The & in "&OK" makes O the keyboard mnemonic.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "a7b88ca19bd943d5864dcd730c880c7a";
            this.ButtonControl1.Location = new System.Drawing.Point(8, 120);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // Cancel = true marks this as the dialog's cancel button, so Esc acts like clicking
            // it. Its DialogResult closes the form with Cancel.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            // It sits on the same row as OK: OK spans 8 to 104, and this button spans 112 to 208,
            // leaving an 8-unit gap.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 120, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "32e15c033a39498ab776dfdf29bf12b1";
            this.ButtonControl2.Location = new System.Drawing.Point(112, 120);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = null;
            // chkResumoMensal is the middle of three stacked check boxes at tops 40, 64 and 88.
            // Each is 24 high, so each starts where the previous one ends. This one starts
            // unchecked.
            this.chkResumoMensal = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.chkResumoMensal.BackColor = System.Drawing.SystemColors.Control;
            this.chkResumoMensal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 64, 128, 24);
            this.chkResumoMensal.ForeColor = System.Drawing.Color.Black;
            this.chkResumoMensal.Location = new System.Drawing.Point(16, 64);
            this.chkResumoMensal.Name = "chkResumoMensal";
            this.chkResumoMensal.Size = new System.Drawing.Size(128, 24);
            this.chkResumoMensal.Text = "Exibir resumo mensal";
            this.chkResumoMensal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.chkResumoMensal.Guid = null;
            // chkResumoAnual is the bottom box, ending at 88 + 24 = 112, just above the buttons at
            // 120. It starts unchecked.
            this.chkResumoAnual = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.chkResumoAnual.BackColor = System.Drawing.SystemColors.Control;
            this.chkResumoAnual.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 88, 128, 24);
            this.chkResumoAnual.ForeColor = System.Drawing.Color.Black;
            this.chkResumoAnual.Guid = "de167aa4b73b406787cbb461a5f9eac8";
            this.chkResumoAnual.Location = new System.Drawing.Point(16, 88);
            this.chkResumoAnual.Name = "chkResumoAnual";
            this.chkResumoAnual.Size = new System.Drawing.Size(128, 24);
            this.chkResumoAnual.Text = "Exibir resumo anual";
            this.chkResumoAnual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // chkEmissaoMensal is the top box and the only one preset to checked. By default only
            // this option is on when the dialog opens.
            this.chkEmissaoMensal = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.chkEmissaoMensal.BackColor = System.Drawing.SystemColors.Control;
            this.chkEmissaoMensal.Checked = true;
            this.chkEmissaoMensal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 40, 128, 24);
            this.chkEmissaoMensal.ForeColor = System.Drawing.Color.Black;
            this.chkEmissaoMensal.Guid = "d4805b402d0646b5b7c7c822748f3fe6";
            this.chkEmissaoMensal.Location = new System.Drawing.Point(16, 40);
            this.chkEmissaoMensal.Name = "chkEmissaoMensal";
            this.chkEmissaoMensal.Size = new System.Drawing.Size(128, 24);
            this.chkEmissaoMensal.Text = "Exibir emissão mensal";
            this.chkEmissaoMensal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1_LoadForm runs when the dialog loads, before the user works with its controls.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // A new printer settings object is created and assigned as the report's
            // PrinterSettings.
            this.Relatório_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Relatório_PrinterSettings;
            // A page's Page property points to the page itself, and Report points back to this
            // report. These back-references tie the page into the report's object model.
            this.Mensal.Page = this.Mensal;
            this.Mensal.Report = this;
            this.Mensal.Watermark = this.Mensal_Watermark;
            // Each band and cell gets Page (the page it belongs to) and Parent (the page or band
            // that directly contains it). These must agree with the Components collections filled
            // below. For example, each cell added to PageHeaderBand2 there is given
            // PageHeaderBand2 as Parent here.
            this.PageHeaderBand2.Page = this.Mensal;
            this.PageHeaderBand2.Parent = this.Mensal;
            this.Text38.Page = this.Mensal;
            this.Text38.Parent = this.PageHeaderBand2;
            this.Text40.Page = this.Mensal;
            this.Text40.Parent = this.PageHeaderBand2;
            this.Text41.Page = this.Mensal;
            this.Text41.Parent = this.PageHeaderBand2;
            this.Text46.Page = this.Mensal;
            this.Text46.Parent = this.PageHeaderBand2;
            this.Text42.Page = this.Mensal;
            this.Text42.Parent = this.PageHeaderBand2;
            this.Text10.Page = this.Mensal;
            this.Text10.Parent = this.PageHeaderBand2;
            this.Text73.Page = this.Mensal;
            this.Text73.Parent = this.PageHeaderBand2;
            this.Text75.Page = this.Mensal;
            this.Text75.Parent = this.PageHeaderBand2;
            this.Text76.Page = this.Mensal;
            this.Text76.Parent = this.PageHeaderBand2;
            this.Text78.Page = this.Mensal;
            this.Text78.Parent = this.PageHeaderBand2;
            this.Text77.Page = this.Mensal;
            this.Text77.Parent = this.PageHeaderBand2;
            this.Text88.Page = this.Mensal;
            this.Text88.Parent = this.PageHeaderBand2;
            this.Text89.Page = this.Mensal;
            this.Text89.Parent = this.PageHeaderBand2;
            this.Text92.Page = this.Mensal;
            this.Text92.Parent = this.PageHeaderBand2;
            this.Text94.Page = this.Mensal;
            this.Text94.Parent = this.PageHeaderBand2;
            this.Text95.Page = this.Mensal;
            this.Text95.Parent = this.PageHeaderBand2;
            // The monthly page footer holds three cells: Text43, Text44 and Text47.
            this.PageFooterBand1.Page = this.Mensal;
            this.PageFooterBand1.Parent = this.Mensal;
            this.Text43.Page = this.Mensal;
            this.Text43.Parent = this.PageFooterBand1;
            this.Text44.Page = this.Mensal;
            this.Text44.Parent = this.PageFooterBand1;
            this.Text47.Page = this.Mensal;
            this.Text47.Parent = this.PageFooterBand1;
            // GroupHeaderBand2, DataBand2 and GroupFooterBand2 are all direct children of the
            // Mensal page, not nested in each other. Grouping comes from their order in the page's
            // collection, not from Parent.
            this.GroupHeaderBand2.Page = this.Mensal;
            this.GroupHeaderBand2.Parent = this.Mensal;
            this.DataBand2.Page = this.Mensal;
            this.DataBand2.Parent = this.Mensal;
            // DataBand2 owns eleven cells, Text37 through Text79 as listed. They are repeated for
            // each row the band renders.
            this.Text37.Page = this.Mensal;
            this.Text37.Parent = this.DataBand2;
            this.Text39.Page = this.Mensal;
            this.Text39.Parent = this.DataBand2;
            this.Text33.Page = this.Mensal;
            this.Text33.Parent = this.DataBand2;
            this.Text45.Page = this.Mensal;
            this.Text45.Parent = this.DataBand2;
            this.Text11.Page = this.Mensal;
            this.Text11.Parent = this.DataBand2;
            this.Text74.Page = this.Mensal;
            this.Text74.Parent = this.DataBand2;
            this.Text80.Page = this.Mensal;
            this.Text80.Parent = this.DataBand2;
            this.Text81.Page = this.Mensal;
            this.Text81.Parent = this.DataBand2;
            this.Text82.Page = this.Mensal;
            this.Text82.Parent = this.DataBand2;
            this.Text93.Page = this.Mensal;
            this.Text93.Parent = this.DataBand2;
            this.Text79.Page = this.Mensal;
            this.Text79.Parent = this.DataBand2;
            this.GroupFooterBand2.Page = this.Mensal;
            this.GroupFooterBand2.Parent = this.Mensal;
            // GroupFooterBand2 owns nine cells. Text85, Text87, Text84 and Text96 are the cells
            // whose names the aggregate fields registered below carry.
            this.Text34.Page = this.Mensal;
            this.Text34.Parent = this.GroupFooterBand2;
            this.Text35.Page = this.Mensal;
            this.Text35.Parent = this.GroupFooterBand2;
            this.Text83.Page = this.Mensal;
            this.Text83.Parent = this.GroupFooterBand2;
            this.Text85.Page = this.Mensal;
            this.Text85.Parent = this.GroupFooterBand2;
            this.Text86.Page = this.Mensal;
            this.Text86.Parent = this.GroupFooterBand2;
            this.Text87.Page = this.Mensal;
            this.Text87.Parent = this.GroupFooterBand2;
            this.Text84.Page = this.Mensal;
            this.Text84.Parent = this.GroupFooterBand2;
            this.Text5.Page = this.Mensal;
            this.Text5.Parent = this.GroupFooterBand2;
            this.Text96.Page = this.Mensal;
            this.Text96.Parent = this.GroupFooterBand2;
            // Relatorio gets the same self-reference and report link as Mensal, with its own
            // watermark object.
            this.Relatorio.Page = this.Relatorio;
            this.Relatorio.Report = this;
            this.Relatorio.Watermark = this.Relatorio_Watermark;
            this.PageHeaderBand1.Page = this.Relatorio;
            this.PageHeaderBand1.Parent = this.Relatorio;
            this.Text1.Page = this.Relatorio;
            this.Text1.Parent = this.PageHeaderBand1;
            this.Text13.Page = this.Relatorio;
            this.Text13.Parent = this.PageHeaderBand1;
            this.PageFooterBand2.Page = this.Relatorio;
            this.PageFooterBand2.Parent = this.Relatorio;
            this.Text30.Page = this.Relatorio;
            this.Text30.Parent = this.PageFooterBand2;
            this.Text31.Page = this.Relatorio;
            this.Text31.Parent = this.PageFooterBand2;
            this.Text36.Page = this.Relatorio;
            this.Text36.Parent = this.PageFooterBand2;
            // Relatorio has two group headers, GroupHeaderBand1 and GroupHeaderBand3, both
            // parented directly to the page.
            this.GroupHeaderBand1.Page = this.Relatorio;
            this.GroupHeaderBand1.Parent = this.Relatorio;
            this.Text3.Page = this.Relatorio;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Relatorio;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text2.Page = this.Relatorio;
            this.Text2.Parent = this.GroupHeaderBand1;
            this.Text7.Page = this.Relatorio;
            this.Text7.Parent = this.GroupHeaderBand1;
            this.Text8.Page = this.Relatorio;
            this.Text8.Parent = this.GroupHeaderBand1;
            this.Text6.Page = this.Relatorio;
            this.Text6.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Relatorio;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.GroupHeaderBand3.Page = this.Relatorio;
            this.GroupHeaderBand3.Parent = this.Relatorio;
            this.Text14.Page = this.Relatorio;
            this.Text14.Parent = this.GroupHeaderBand3;
            this.Text16.Page = this.Relatorio;
            this.Text16.Parent = this.GroupHeaderBand3;
            this.DataBand3.Page = this.Relatorio;
            this.DataBand3.Parent = this.Relatorio;
            // DataBand3 holds only two cells, Text19 and Text21.
            this.Text19.Page = this.Relatorio;
            this.Text19.Parent = this.DataBand3;
            this.Text21.Page = this.Relatorio;
            this.Text21.Parent = this.DataBand3;
            // GroupFooterBand3 carries more cells than any other band in the report: Text17,
            // Text18 and Text48 through Text69, 24 in all.
            this.GroupFooterBand3.Page = this.Relatorio;
            this.GroupFooterBand3.Parent = this.Relatorio;
            this.Text17.Page = this.Relatorio;
            this.Text17.Parent = this.GroupFooterBand3;
            this.Text18.Page = this.Relatorio;
            this.Text18.Parent = this.GroupFooterBand3;
            this.Text48.Page = this.Relatorio;
            this.Text48.Parent = this.GroupFooterBand3;
            this.Text49.Page = this.Relatorio;
            this.Text49.Parent = this.GroupFooterBand3;
            this.Text50.Page = this.Relatorio;
            this.Text50.Parent = this.GroupFooterBand3;
            this.Text51.Page = this.Relatorio;
            this.Text51.Parent = this.GroupFooterBand3;
            this.Text52.Page = this.Relatorio;
            this.Text52.Parent = this.GroupFooterBand3;
            this.Text53.Page = this.Relatorio;
            this.Text53.Parent = this.GroupFooterBand3;
            this.Text54.Page = this.Relatorio;
            this.Text54.Parent = this.GroupFooterBand3;
            this.Text55.Page = this.Relatorio;
            this.Text55.Parent = this.GroupFooterBand3;
            this.Text56.Page = this.Relatorio;
            this.Text56.Parent = this.GroupFooterBand3;
            this.Text57.Page = this.Relatorio;
            this.Text57.Parent = this.GroupFooterBand3;
            this.Text58.Page = this.Relatorio;
            this.Text58.Parent = this.GroupFooterBand3;
            this.Text59.Page = this.Relatorio;
            this.Text59.Parent = this.GroupFooterBand3;
            this.Text60.Page = this.Relatorio;
            this.Text60.Parent = this.GroupFooterBand3;
            this.Text61.Page = this.Relatorio;
            this.Text61.Parent = this.GroupFooterBand3;
            this.Text62.Page = this.Relatorio;
            this.Text62.Parent = this.GroupFooterBand3;
            this.Text63.Page = this.Relatorio;
            this.Text63.Parent = this.GroupFooterBand3;
            this.Text64.Page = this.Relatorio;
            this.Text64.Parent = this.GroupFooterBand3;
            this.Text65.Page = this.Relatorio;
            this.Text65.Parent = this.GroupFooterBand3;
            this.Text66.Page = this.Relatorio;
            this.Text66.Parent = this.GroupFooterBand3;
            this.Text67.Page = this.Relatorio;
            this.Text67.Parent = this.GroupFooterBand3;
            this.Text68.Page = this.Relatorio;
            this.Text68.Parent = this.GroupFooterBand3;
            this.Text69.Page = this.Relatorio;
            this.Text69.Parent = this.GroupFooterBand3;
            this.GroupFooterBand1.Page = this.Relatorio;
            this.GroupFooterBand1.Parent = this.Relatorio;
            this.Text22.Page = this.Relatorio;
            this.Text22.Parent = this.GroupFooterBand1;
            this.Text23.Page = this.Relatorio;
            this.Text23.Parent = this.GroupFooterBand1;
            // The annual page follows the same pattern with its own header, group header, data
            // band and group footer.
            this.Anual.Page = this.Anual;
            this.Anual.Report = this;
            this.Anual.Watermark = this.Anual_Watermark;
            this.PageHeaderBand3.Page = this.Anual;
            this.PageHeaderBand3.Parent = this.Anual;
            this.Text12.Page = this.Anual;
            this.Text12.Parent = this.PageHeaderBand3;
            this.Text15.Page = this.Anual;
            this.Text15.Parent = this.PageHeaderBand3;
            this.Text20.Page = this.Anual;
            this.Text20.Parent = this.PageHeaderBand3;
            this.Text24.Page = this.Anual;
            this.Text24.Parent = this.PageHeaderBand3;
            this.Text25.Page = this.Anual;
            this.Text25.Parent = this.PageHeaderBand3;
            this.Text26.Page = this.Anual;
            this.Text26.Parent = this.PageHeaderBand3;
            this.Text90.Page = this.Anual;
            this.Text90.Parent = this.PageHeaderBand3;
            this.Text91.Page = this.Anual;
            this.Text91.Parent = this.PageHeaderBand3;
            this.GroupHeaderBand4.Page = this.Anual;
            this.GroupHeaderBand4.Parent = this.Anual;
            this.DataBand1.Page = this.Anual;
            this.DataBand1.Parent = this.Anual;
            this.Text27.Page = this.Anual;
            this.Text27.Parent = this.DataBand1;
            this.Text28.Page = this.Anual;
            this.Text28.Parent = this.DataBand1;
            this.Text29.Page = this.Anual;
            this.Text29.Parent = this.DataBand1;
            this.Text32.Page = this.Anual;
            this.Text32.Parent = this.DataBand1;
            this.Text70.Page = this.Anual;
            this.Text70.Parent = this.DataBand1;
            // These lines link GroupFooterBand4 and the four cells created at the top of this
            // method to the annual page.
            this.GroupFooterBand4.Page = this.Anual;
            this.GroupFooterBand4.Parent = this.Anual;
            this.Text71.Page = this.Anual;
            this.Text71.Parent = this.GroupFooterBand4;
            this.Text72.Page = this.Anual;
            this.Text72.Parent = this.GroupFooterBand4;
            this.Text97.Page = this.Anual;
            this.Text97.Parent = this.GroupFooterBand4;
            this.Text98.Page = this.Anual;
            this.Text98.Parent = this.GroupFooterBand4;
            // Dialog controls follow the same scheme, with Form1 as both their page and their
            // parent.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.Ano.Page = this.Form1;
            this.Ano.Parent = this.Form1;
            this.lbl.Page = this.Form1;
            this.lbl.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.chkResumoMensal.Page = this.Form1;
            this.chkResumoMensal.Parent = this.Form1;
            this.chkResumoAnual.Page = this.Form1;
            this.chkResumoAnual.Parent = this.Form1;
            this.chkEmissaoMensal.Page = this.Form1;
            this.chkEmissaoMensal.Parent = this.Form1;
            // These BeginRender and EndRender handlers run around each rendering of the group
            // header on the monthly (GroupHeaderBand2) and annual (GroupHeaderBand4) pages. Code
            // that tracks per-group state can start and close it there.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            // Rendering fires for each row output by the monthly DataBand2 and the annual
            // DataBand1. DataBand3 on Relatorio gets no Rendering handler in this method.
            this.DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender handler runs once, after rendering of the whole report
            // finishes.
            this.EndRender += new System.EventHandler(this.RelatórioWordsToEnd__EndRender);
            // These six aggregate objects are registered with the engine so it can update them
            // while bands render. Their field names refer to Text85, Text87, Text84 and Text96 in
            // GroupFooterBand2, and to Text71 and Text98 in GroupFooterBand4. A new total must be
            // added to this array as well.
            this.AggregateFunctions = new object[] {
        this.Text85_Sum,
        this.Text87_Sum,
        this.Text84_Sum,
        this.Text96_Count,
        this.Text71_Sum,
        this.Text98_Count};
            // Each collection is cleared before AddRange, so running this setup again rebuilds the
            // children instead of appending duplicates.
            this.PageHeaderBand2.Components.Clear();
            // The monthly page header holds sixteen cells, the second-largest set in the report.
            this.PageHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text38,
            this.Text40,
            this.Text41,
            this.Text46,
            this.Text42,
            this.Text10,
            this.Text73,
            this.Text75,
            this.Text76,
            this.Text78,
            this.Text77,
            this.Text88,
            this.Text89,
            this.Text92,
            this.Text94,
            this.Text95});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text43,
            this.Text44,
            this.Text47});
            // DataBand2's cells, matching the Parent assignments made above.
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text37,
            this.Text39,
            this.Text33,
            this.Text45,
            this.Text11,
            this.Text74,
            this.Text80,
            this.Text81,
            this.Text82,
            this.Text93,
            this.Text79});
            // GroupFooterBand2's nine cells, including those with registered aggregates.
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text34,
            this.Text35,
            this.Text83,
            this.Text85,
            this.Text86,
            this.Text87,
            this.Text84,
            this.Text5,
            this.Text96});
            // Band order on the monthly page: page header and footer first, then group header,
            // data band and group footer. The engine wraps the data rows with the header and
            // footer in that sequence.
            this.Mensal.Components.Clear();
            this.Mensal.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand2,
            this.PageFooterBand1,
            this.GroupHeaderBand2,
            this.DataBand2,
            this.GroupFooterBand2});
            // Relatorio's header, footer, group and data bands are filled the same way as the
            // monthly page's.
            this.PageHeaderBand1.Components.Clear();
            this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text13});
            this.PageFooterBand2.Components.Clear();
            this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text30,
            this.Text31,
            this.Text36});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text3,
            this.Text4,
            this.Text2,
            this.Text7,
            this.Text8,
            this.Text6,
            this.Text9});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text14,
            this.Text16});
            this.DataBand3.Components.Clear();
            this.DataBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text19,
            this.Text21});
            // The 24 cells of GroupFooterBand3, in the same order as their Parent assignments
            // above.
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text17,
            this.Text18,
            this.Text48,
            this.Text49,
            this.Text50,
            this.Text51,
            this.Text52,
            this.Text53,
            this.Text54,
            this.Text55,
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
            this.Text66,
            this.Text67,
            this.Text68,
            this.Text69});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text22,
            this.Text23});
            // Nested grouping: GroupHeaderBand1 is the outer header and GroupHeaderBand3 the inner
            // one. After DataBand3, their footers come in reverse order, inner GroupFooterBand3
            // first and outer GroupFooterBand1 last, so each inner group closes before the outer
            // one.
            this.Relatorio.Components.Clear();
            this.Relatorio.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand1,
            this.PageFooterBand2,
            this.GroupHeaderBand1,
            this.GroupHeaderBand3,
            this.DataBand3,
            this.GroupFooterBand3,
            this.GroupFooterBand1});
            this.PageHeaderBand3.Components.Clear();
            this.PageHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text15,
            this.Text20,
            this.Text24,
            this.Text25,
            this.Text26,
            this.Text90,
            this.Text91});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text27,
            this.Text28,
            this.Text29,
            this.Text32,
            this.Text70});
            // The four footer cells created at the top of this method join GroupFooterBand4 here.
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text71,
            this.Text72,
            this.Text97,
            this.Text98});
            // The annual page has no page footer band, unlike Mensal and Relatorio. Its group
            // header, data band and group footer follow the same order as on the monthly page.
            this.Anual.Components.Clear();
            this.Anual.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand3,
            this.GroupHeaderBand4,
            this.DataBand1,
            this.GroupFooterBand4});
            // Form1 receives the eight controls built above.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.LabelControl5,
            this.Ano,
            this.lbl,
            this.ButtonControl1,
            this.ButtonControl2,
            this.chkResumoMensal,
            this.chkResumoAnual,
            this.chkEmissaoMensal});
            // The Pages collection sets the order of the pages: Mensal first, then Relatorio, then
            // Anual, with the Form1 dialog last.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Mensal,
            this.Relatorio,
            this.Anual,
            this.Form1});
            // Notas declares 14 typed columns. Expressions in the report refer to these names and
            // types, so they must match what the source's query returns. Here MES is an int, while
            // Financeiro below declares MES as a string and adds MES_INTEIRO as an int.
            this.Notas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDEMPRESA", "IDEMPRESA", "IDEMPRESA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCR_MES", "DESCR_MES", "DESCR_MES", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSTATUSNFE", "CODSTATUSNFE", "CODSTATUSNFE", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("INATIVO", "INATIVO", "INATIVO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLR_MENSALIDADE", "VLR_MENSALIDADE", "VLR_MENSALIDADE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRUN_NOTA_EXCEDENTE", "VLRUN_NOTA_EXCEDENTE", "VLRUN_NOTA_EXCEDENTE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE_NOTAS_MENSALIDADE", "QTDE_NOTAS_MENSALIDADE", "QTDE_NOTAS_MENSALIDADE", typeof(int))});
            // Notas is the only source that takes @AnoParam. Notas, QtdeNotas and Financeiro each
            // declare @CNPJ with the same type code and size 20.
            this.Notas.Parameters.AddRange(new Stimulsoft.Report.Dictionary.StiDataParameter[] {
            new Stimulsoft.Report.Dictionary.StiDataParameter("@AnoParam", 8, 0),
            new Stimulsoft.Report.Dictionary.StiDataParameter("@CNPJ", 22, 20)});
            // Adding the source to DataSources makes it available to bands and expressions by
            // name.
            this.DataSources.Add(this.Notas);
            // Empresa has three string columns, CODLOJA, FANTASIA and CNPJ, and no parameters.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // QtdeNotas has six columns, including the int QTDETOTAL, and takes only @CNPJ.
            this.QtdeNotas.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDEMPRESA", "IDEMPRESA", "IDEMPRESA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDETOTAL", "QTDETOTAL", "QTDETOTAL", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("INATIVO", "INATIVO", "INATIVO", typeof(string))});
            this.QtdeNotas.Parameters.AddRange(new Stimulsoft.Report.Dictionary.StiDataParameter[] {
            new Stimulsoft.Report.Dictionary.StiDataParameter("@CNPJ", 22, 20)});
            this.DataSources.Add(this.QtdeNotas);
            // Financeiro has every QtdeNotas column plus MES, VLR_MENSALIDADE,
            // VLRUN_NOTA_EXCEDENTE, QTDE_NOTAS_MENSALIDADE, DESCR_MES and MES_INTEIRO, 12 columns
            // in total. The two decimal columns are also declared on Notas.
            this.Financeiro.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDEMPRESA", "IDEMPRESA", "IDEMPRESA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES", "MES", "MES", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDETOTAL", "QTDETOTAL", "QTDETOTAL", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("INATIVO", "INATIVO", "INATIVO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLR_MENSALIDADE", "VLR_MENSALIDADE", "VLR_MENSALIDADE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRUN_NOTA_EXCEDENTE", "VLRUN_NOTA_EXCEDENTE", "VLRUN_NOTA_EXCEDENTE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE_NOTAS_MENSALIDADE", "QTDE_NOTAS_MENSALIDADE", "QTDE_NOTAS_MENSALIDADE", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCR_MES", "DESCR_MES", "DESCR_MES", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MES_INTEIRO", "MES_INTEIRO", "MES_INTEIRO", typeof(int))});
            this.Financeiro.Parameters.AddRange(new Stimulsoft.Report.Dictionary.StiDataParameter[] {
            new Stimulsoft.Report.Dictionary.StiDataParameter("@CNPJ", 22, 20)});
            this.DataSources.Add(this.Financeiro);
            // Connection strings are read from the process environment variables DBNfeConnection
            // and DBSolusConnection when this runs. If a variable is unset, GetEnvironmentVariable
            // returns null and the database is registered without a connection string.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBNfeConnection", "DBNfeConnection", System.Environment.GetEnvironmentVariable("DBNfeConnection"), false));
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "DBSolusConnection", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            // Each data source's Connecting event gets its own handler, which runs when that
            // source is about to open its connection, before any of its rows are read.
            this.Notas.Connecting += new System.EventHandler(this.GetNotas_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.QtdeNotas.Connecting += new System.EventHandler(this.GetQtdeNotas_SqlCommand);
            this.Financeiro.Connecting += new System.EventHandler(this.GetFinanceiro_SqlCommand);
        }
    }
}
