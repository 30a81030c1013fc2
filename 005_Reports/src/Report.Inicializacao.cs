/*
 * Finishes building a Stimulsoft report: it configures the last data-band cell, creates two group
 * footer bands and a report footer band, sets page margins and a watermark, and builds a criteria
 * dialog with date pickers, code text boxes and lookup boxes. It then links components to their
 * page and parent, attaches render, value and selection handlers, lists the aggregate holders,
 * fills each container's component list, registers both pages, declares three data sources'
 * columns and adds a SQL database. Page1, DataBand1, the group headers and many text cells are
 * only configured or linked here, so they must already exist when it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
namespace Reports
{   
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs as one straight sequence with no branches, so its result is the object graph it
        /// leaves behind. The order of steps keeps it working: components are constructed and
        /// styled first, then given Page and Parent links, then event handlers, then placed into
        /// Components collections, and last the data dictionary is filled. If an AddRange ran
        /// before the line that constructs one of its members, a null reference would go into the
        /// collection. Setting a property on DataBand1 or Page1 before they exist throws
        /// NullReferenceException.
        /// </summary>
        public void InitializeComponent2()
        {
            // Text34 becomes the last cell of DataBand1 when the links are set further down.
            // ClientRectangle takes left, top, width and height, so this cell spans 15.4 to 17.0
            // across and sits 1 unit below the band's top, 0.4 tall. The bands built in this
            // method are 19 units wide, and the 1-unit margins on Page1 bring that to 21. A new
            // cell must end at or before 19 to stay inside the band.
            Text34 = new Stimulsoft.Report.Components.StiText();
            Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4, 1D, 1.6D, 0.4D);
            Text34.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text34.Name = "Text34";
            // The cell stores no text of its own. Each time it renders, the GetValue event calls
            // Text34__GetValue, which supplies the value. Text58, Text59, Text55, Text60, Text12,
            // Text18 and Text61 below follow the same pattern, so changing what a cell shows means
            // editing its handler, not this setup.
            Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            // StiBorder takes the sides to draw, color, width, pen style, a drop-shadow flag,
            // shadow size and shadow brush. With StiBorderSides.None no edge is drawn, so the
            // color, width and style given here have no visible effect until a side is switched
            // on.
            Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text34.Font = new System.Drawing.Font("Arial", 8F);
            Text34.Guid = null;
            Text34.Interaction = null;
            Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text34, Text58, Text55 and Text18 get the same StiNumberFormatService arguments, so
            // these four cells format numbers identically. Text59, Text60, Text61 and Text12 get
            // no TextFormat and print their handler's value as it comes. When changing the number
            // format, change all four together, or row values and footer figures will print
            // differently.
            Text34.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // The options end with a 0F rotation angle and HotkeyPrefix.None, so an ampersand in
            // the value prints as a plain character and does not underline the next one.
            // StringTrimming.None means long text is not shortened with an ellipsis. Every text
            // cell in this method uses these same options.
            Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // DataBand1 is configured here, not constructed. With MasterComponent null, the band
            // is not tied to the rows of another band as a detail band and walks its own data
            // source.
            DataBand1.Guid = null;
            DataBand1.Interaction = null;
            DataBand1.MasterComponent = null;
            // The three footer bands are stacked by their top offsets. GroupFooter2 starts at 9.6
            // with height 1 and ends at 10.6, where GroupFooter1 starts. GroupFooter1 ends at
            // 11.6, where FooterBand1 starts with height 1.2, ending at 12.8. Keep these offsets
            // contiguous when resizing one band, so that bands do not overlap on the design page.
            GroupFooter2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            GroupFooter2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 9.6D, 19D, 1D);
            GroupFooter2.Name = "GroupFooter2";
            // Only the top edge of GroupFooter2 is drawn, as a width-1 black dashed line, which
            // separates the footer from the rows above it. GroupFooter1 draws no border and
            // FooterBand1 uses a dash-dot top line, so the footers are told apart by their line
            // style.
            GroupFooter2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Dash, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupFooter2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text58 = new Stimulsoft.Report.Components.StiText();
            // Text58 and Text59 form a right-aligned pair on one row, 0.2 below the band's top.
            // Text59 runs from 12.6 to 16.8 and Text58 from 17 to 19, leaving a 0.2 gap and
            // putting Text58's right edge on the band's edge. GroupFooter1 and FooterBand1 repeat
            // this horizontal layout for Text60/Text55 and Text61/Text18. A column width change
            // must therefore be made in all three bands to keep the figures lined up.
            Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0.2D, 2D, 0.4D);
            Text58.Guid = "0c8411a7dbd44df2830c15fd48bb65ba";
            Text58.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text58.Name = "Text58";
            Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            Text58.Type = Stimulsoft.Report.Components.StiSystemTextType.TotalPages;
            Text58.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text58.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text58.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text58.Interaction = null;
            Text58.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text58.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text58.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text58.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text59 = new Stimulsoft.Report.Components.StiText();
            Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6D, 0.2D, 4.2D, 0.4D);
            Text59.Guid = "fec5c59837d248da9fe7d71938a6a0a2";
            Text59.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text59.Name = "Text59";
            Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            // Text59 is bottom-aligned and has no TextFormat, so the string its handler returns
            // prints right-aligned, directly to the left of the formatted value in Text58. Text60
            // and Text61 repeat this arrangement in the other two footers.
            Text59.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text59.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text59.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text59.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text59.Interaction = null;
            Text59.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text59.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text59.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupFooter2.Guid = null;
            GroupFooter2.Interaction = null;
            // GroupFooter1 copies GroupFooter2 in size, fonts and cell layout. Its only visual
            // difference is the missing border, so the dashed line above GroupFooter2 is what
            // separates the two groups' footers on the page.
            GroupFooter1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            GroupFooter1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 10.6D, 19D, 1D);
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupFooter1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text55 = new Stimulsoft.Report.Components.StiText();
            Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0.2D, 2D, 0.4D);
            Text55.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text55.Name = "Text55";
            Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            Text55.Type = Stimulsoft.Report.Components.StiSystemTextType.TotalPages;
            Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text55.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text55.Guid = null;
            Text55.Interaction = null;
            Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text55.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text60 = new Stimulsoft.Report.Components.StiText();
            Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6D, 0.2D, 4.2D, 0.4D);
            Text60.Guid = "cc80f8872fb5412fa8c39da16ccc25ba";
            Text60.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text60.Name = "Text60";
            Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            Text60.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text60.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text60.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text60.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text60.Interaction = null;
            Text60.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text60.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text60.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupFooter1.Guid = null;
            GroupFooter1.Interaction = null;
            // FooterBand1 is 1.2 tall, 0.2 more than the group footers. Its cells sit at 0.4 and
            // end at 0.8, leaving 0.4 of space both above and below them. The group footers
            // instead leave 0.2 above their cells and 0.4 below.
            FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 11.6D, 19D, 1.2D);
            FooterBand1.Name = "FooterBand1";
            FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.DashDot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text12 is the only footer cell on the left edge. It spans 0 to 3.6, is centered
            // vertically and keeps the default horizontal alignment. It has no number format,
            // unlike Text18 on the same row, which gets the shared StiNumberFormatService.
            Text12 = new Stimulsoft.Report.Components.StiText();
            Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 3.6D, 0.4D);
            Text12.Name = "Text12";
            Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text12.Font = new System.Drawing.Font("Arial", 8F);
            Text12.Guid = null;
            Text12.Interaction = null;
            Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text18 = new Stimulsoft.Report.Components.StiText();
            Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0.4D, 2D, 0.4D);
            Text18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text18.Name = "Text18";
            Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            Text18.Type = Stimulsoft.Report.Components.StiSystemTextType.TotalPages;
            Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text18.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text18.Guid = null;
            Text18.Interaction = null;
            Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text61 = new Stimulsoft.Report.Components.StiText();
            Text61.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6D, 0.4D, 4.2D, 0.4D);
            Text61.Guid = "027ae436911443999519e0ab715752d2";
            Text61.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text61.Name = "Text61";
            Text61.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            Text61.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            Text61.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text61.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text61.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text61.Interaction = null;
            Text61.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text61.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text61.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            FooterBand1.Guid = null;
            FooterBand1.Interaction = null;
            // A 1-unit margin on each side of Page1 leaves a printable width of 19. That matches
            // the 19-unit width given to each of the three bands created in this method, so
            // widening a band past 19 would push it into the margin.
            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);
            // The watermark has no image and uses a 100-point Arial font. Its text brush is black
            // with alpha 50 out of 255, about 20 percent opacity, so any watermark text set on it
            // is drawn faint over the page area.
            Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            Page1_Watermark.Image = null;
            Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // Form1 is a 304 by 320 dialog page laid out on a fixed grid. Labels sit at x 8, text
            // boxes and date pickers at x 88, and lookup boxes at x 136. The rows are at y 16, 48,
            // 88, 120, 160 and 192, the buttons at 240 and a caption at 280. A lookup starts at
            // 136 and is 152 wide, so it reaches 288, inside the 304-wide form; widen the form
            // before widening a lookup.
            Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            Form1.BackColor = System.Drawing.SystemColors.Control;
            Form1.Guid = "9c5d29e9cb924d849d89dadf16a89780";
            Form1.Location = new System.Drawing.Point(0, 0);
            Form1.Name = "Form1";
            Form1.Size = new System.Drawing.Size(304, 320);
            Form1.Text = "Informe os Critérios";
            // Each dialog control sets both ClientRectangle and Location plus Size to the same
            // numbers, here 88, 16, 96 and 20. They describe the same box twice, so keep them
            // equal when moving or resizing a control.
            DataEmissaoDe = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            DataEmissaoDe.BackColor = System.Drawing.SystemColors.Window;
            DataEmissaoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 16D, 96D, 20D);
            DataEmissaoDe.ForeColor = System.Drawing.Color.Black;
            DataEmissaoDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DataEmissaoDe.Location = new System.Drawing.Point(88, 16);
            DataEmissaoDe.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            DataEmissaoDe.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            DataEmissaoDe.Name = "DataEmissaoDe";
            DataEmissaoDe.Size = new System.Drawing.Size(96, 20);
            // Both date pickers use the short date format and start with the same fixed Value.
            // Unless the user changes one of them, the range they describe covers a single day.
            DataEmissaoDe.Value = new System.DateTime(2006, 1, 2, 0, 0, 0, 0);
            DataEmissaoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            DataEmissaoDe.Guid = null;
            DataEmissaoAte = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            DataEmissaoAte.BackColor = System.Drawing.SystemColors.Window;
            DataEmissaoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 48D, 96D, 20D);
            DataEmissaoAte.ForeColor = System.Drawing.Color.Black;
            DataEmissaoAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            DataEmissaoAte.Location = new System.Drawing.Point(88, 48);
            DataEmissaoAte.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            DataEmissaoAte.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            DataEmissaoAte.Name = "DataEmissaoAte";
            DataEmissaoAte.Size = new System.Drawing.Size(96, 20);
            DataEmissaoAte.Value = new System.DateTime(2006, 1, 2, 0, 0, 0, 0);
            DataEmissaoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            DataEmissaoAte.Guid = null;
            // ButtonControl1 carries DialogResult.OK and also raises Click, which runs
            // ButtonControl1_Click. ButtonControl2 has no Click handler attached in this method.
            // It carries DialogResult.Cancel, and its Cancel flag marks it as the dialog's cancel
            // button.
            ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40D, 240D, 96D, 24D);
            ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ButtonControl1.ForeColor = System.Drawing.Color.Black;
            ButtonControl1.Location = new System.Drawing.Point(40, 240);
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the following letter as the button's access key, so OK is
            // reached with Alt+O and Cancelar with Alt+C. Keep one ampersand per caption when
            // renaming a button.
            ButtonControl1.Text = "&OK";
            ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl1.Guid = null;
            ButtonControl1.Image = null;
            ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl2.Cancel = true;
            ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 240D, 96D, 24D);
            ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonControl2.ForeColor = System.Drawing.Color.Black;
            ButtonControl2.Location = new System.Drawing.Point(160, 240);
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Size = new System.Drawing.Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl2.Guid = null;
            ButtonControl2.Image = null;
            LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 280D, 136D, 16D);
            LabelControl2.ForeColor = System.Drawing.Color.Black;
            LabelControl2.Location = new System.Drawing.Point(8, 280);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new System.Drawing.Size(136, 16);
            LabelControl2.Text = "(c) DRABERIX Solus Report";
            LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl2.Guid = null;
            LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 72D, 24D);
            LabelControl4.ForeColor = System.Drawing.Color.Black;
            LabelControl4.Location = new System.Drawing.Point(8, 16);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(72, 24);
            LabelControl4.Text = "Data Emissão De :";
            LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl4.Guid = null;
            LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 48D, 72D, 24D);
            LabelControl5.ForeColor = System.Drawing.Color.Black;
            LabelControl5.Location = new System.Drawing.Point(8, 48);
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Size = new System.Drawing.Size(72, 24);
            LabelControl5.Text = "Data Emissão Ate :";
            LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl5.Guid = null;
            Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            Label2.BackColor = System.Drawing.SystemColors.Control;
            Label2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 88D, 72D, 24D);
            Label2.ForeColor = System.Drawing.Color.Black;
            Label2.Location = new System.Drawing.Point(8, 88);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(72, 24);
            Label2.Text = "Cod. Form. De :";
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            Label2.Guid = null;
            Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            Label1.BackColor = System.Drawing.SystemColors.Control;
            Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 120D, 72D, 24D);
            Label1.ForeColor = System.Drawing.Color.Black;
            Label1.Location = new System.Drawing.Point(8, 120);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(72, 24);
            Label1.Text = "Cod. Form. Ate :";
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            Label1.Guid = null;
            // CodFormDe and CodFormAte start as "1" and "99", so the default form-code range is 1
            // through 99. The values are strings, while CODFORM is declared as int in both Cliente
            // and ListFormularios, so the text must be converted wherever it is compared with that
            // column.
            CodFormDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            CodFormDe.BackColor = System.Drawing.SystemColors.Window;
            CodFormDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 88D, 40D, 20D);
            CodFormDe.ForeColor = System.Drawing.Color.Black;
            CodFormDe.Location = new System.Drawing.Point(88, 88);
            CodFormDe.Name = "CodFormDe";
            CodFormDe.Size = new System.Drawing.Size(40, 20);
            CodFormDe.Text = "1";
            CodFormDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            CodFormDe.Guid = null;
            // LkpCodFormDe lists ListFormularios rows, displaying MODELO and keying each entry by
            // CODFORM. These bindings are plain "Source.Column" strings resolved by name at run
            // time. Renaming a column in the ListFormularios column list without updating these
            // strings breaks the lookup without any compile error.
            LkpCodFormDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            LkpCodFormDe.BackColor = System.Drawing.SystemColors.Window;
            LkpCodFormDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136D, 88D, 152D, 20D);
            LkpCodFormDe.ForeColor = System.Drawing.Color.Black;
            LkpCodFormDe.ItemsBinding = "ListFormularios.MODELO";
            LkpCodFormDe.KeysBinding = "ListFormularios.CODFORM";
            LkpCodFormDe.Location = new System.Drawing.Point(136, 88);
            LkpCodFormDe.Name = "LkpCodFormDe";
            LkpCodFormDe.SelectedItemBinding = "NULL";
            LkpCodFormDe.SelectedKeyBinding = "NULL";
            LkpCodFormDe.Size = new System.Drawing.Size(152, 20);
            LkpCodFormDe.Text = "";
            LkpCodFormDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LkpCodFormDe.Guid = null;
            // The text box and its lookup are separate controls. Changing the lookup selection
            // runs LkpCodFormDe_SelectedIndexChanged, and any syncing between the two lives in
            // that handler. No event is attached to typing in CodFormDe, and the same holds for
            // the other text box and lookup pairs below.
            LkpCodFormDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodFormDe_SelectedIndexChanged);
            CodFormAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            CodFormAte.BackColor = System.Drawing.SystemColors.Window;
            CodFormAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 120D, 40D, 20D);
            CodFormAte.ForeColor = System.Drawing.Color.Black;
            CodFormAte.Location = new System.Drawing.Point(88, 120);
            CodFormAte.Name = "CodFormAte";
            CodFormAte.Size = new System.Drawing.Size(40, 20);
            CodFormAte.Text = "99";
            CodFormAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            CodFormAte.Guid = null;
            LkpCodFormAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            LkpCodFormAte.BackColor = System.Drawing.SystemColors.Window;
            LkpCodFormAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136D, 120D, 152D, 20D);
            LkpCodFormAte.ForeColor = System.Drawing.Color.Black;
            LkpCodFormAte.ItemsBinding = "ListFormularios.MODELO";
            LkpCodFormAte.KeysBinding = "ListFormularios.CODFORM";
            LkpCodFormAte.Location = new System.Drawing.Point(136, 120);
            LkpCodFormAte.Name = "LkpCodFormAte";
            LkpCodFormAte.SelectedItemBinding = "NULL";
            LkpCodFormAte.SelectedKeyBinding = "NULL";
            LkpCodFormAte.Size = new System.Drawing.Size(152, 20);
            LkpCodFormAte.Text = "";
            LkpCodFormAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LkpCodFormAte.Guid = null;
            LkpCodFormAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodFormAte_SelectedIndexChanged);
            Label3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            Label3.BackColor = System.Drawing.SystemColors.Control;
            Label3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 160D, 72D, 24D);
            Label3.ForeColor = System.Drawing.Color.Black;
            Label3.Guid = "37f2e5a22eae483cb16b485fa73194ab";
            Label3.Location = new System.Drawing.Point(8, 160);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(72, 24);
            Label3.Text = "CFOP De :";
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            Label4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            Label4.BackColor = System.Drawing.SystemColors.Control;
            Label4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 192D, 72D, 24D);
            Label4.ForeColor = System.Drawing.Color.Black;
            Label4.Guid = "49cc8dd258f0482391de0edb50042783";
            Label4.Location = new System.Drawing.Point(8, 192);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(72, 24);
            Label4.Text = "CFOP Ate :";
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            CFOPDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            CFOPDe.BackColor = System.Drawing.SystemColors.Window;
            CFOPDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 160D, 40D, 20D);
            CFOPDe.ForeColor = System.Drawing.Color.Black;
            CFOPDe.Guid = "3ac64a5ed5634f729bfd970c8c964b2c";
            CFOPDe.Location = new System.Drawing.Point(88, 160);
            CFOPDe.Name = "CFOPDe";
            CFOPDe.Size = new System.Drawing.Size(40, 20);
            // CFOPDe and CFOPAte start as the four-character strings "0001" and "9999", and
            // CODCFOP is declared as string in both Cliente and LstCFOP. If the codes are compared
            // as text, leading zeros matter: "0001" sorts before "0500", but "1" sorts after it.
            CFOPDe.Text = "0001";
            CFOPDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LkpCFOPDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            LkpCFOPDe.BackColor = System.Drawing.SystemColors.Window;
            LkpCFOPDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136D, 160D, 152D, 20D);
            LkpCFOPDe.ForeColor = System.Drawing.Color.Black;
            LkpCFOPDe.Guid = "fe94c87825474a249727f30594c67e3c";
            // LkpCFOPDe and LkpCFOPAte display LstCFOP.NATUREZA and key each entry by
            // LstCFOP.CODCFOP. Like the form-code lookups, they depend on those column names in
            // the LstCFOP declaration matching these strings exactly.
            LkpCFOPDe.ItemsBinding = "LstCFOP.NATUREZA";
            LkpCFOPDe.KeysBinding = "LstCFOP.CODCFOP";
            LkpCFOPDe.Location = new System.Drawing.Point(136, 160);
            LkpCFOPDe.Name = "LkpCFOPDe";
            LkpCFOPDe.SelectedItemBinding = "NULL";
            LkpCFOPDe.SelectedKeyBinding = "NULL";
            LkpCFOPDe.Size = new System.Drawing.Size(152, 20);
            LkpCFOPDe.Text = "";
            LkpCFOPDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LkpCFOPDe.SelectedIndexChanged += new System.EventHandler(this.LkpCFOPDe_SelectedIndexChanged);
            CFOPAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            CFOPAte.BackColor = System.Drawing.SystemColors.Window;
            CFOPAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 192D, 40D, 20D);
            CFOPAte.ForeColor = System.Drawing.Color.Black;
            CFOPAte.Guid = "b7c755b324be495c8620716b7a499eb3";
            CFOPAte.Location = new System.Drawing.Point(88, 192);
            CFOPAte.Name = "CFOPAte";
            CFOPAte.Size = new System.Drawing.Size(40, 20);
            CFOPAte.Text = "9999";
            CFOPAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LkpCFOPAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            LkpCFOPAte.BackColor = System.Drawing.SystemColors.Window;
            LkpCFOPAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(136D, 192D, 152D, 20D);
            LkpCFOPAte.ForeColor = System.Drawing.Color.Black;
            LkpCFOPAte.Guid = "8ebbb97f655440aca2ab1e297f337017";
            LkpCFOPAte.ItemsBinding = "LstCFOP.NATUREZA";
            LkpCFOPAte.KeysBinding = "LstCFOP.CODCFOP";
            LkpCFOPAte.Location = new System.Drawing.Point(136, 192);
            LkpCFOPAte.Name = "LkpCFOPAte";
            LkpCFOPAte.SelectedItemBinding = "NULL";
            LkpCFOPAte.SelectedKeyBinding = "NULL";
            LkpCFOPAte.Size = new System.Drawing.Size(152, 20);
            LkpCFOPAte.Text = "";
            LkpCFOPAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LkpCFOPAte.SelectedIndexChanged += new System.EventHandler(this.LkpCFOPAte_SelectedIndexChanged);
            Form1.ExcelSheetValue = null;
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A new StiPrinterSettings is kept in Report_PrinterSettings and then assigned as the
            // report's PrinterSettings. The field and the property therefore refer to the same
            // object, and a change through either one affects printing.
            Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // A page's Page property points to itself, and its Report property points back to this
            // report. The components below get Page for the page they render on and Parent for the
            // band or form that contains them. Their ClientRectangle positions are measured from
            // that parent.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            // Each Parent set in this block must name the same container whose Components list
            // receives the cell further down. For example, Text6 and Text7 get PageFooterBand1 as
            // their parent here and are also the two entries added to PageFooterBand1.Components.
            // If the two disagree, the component's links and its container's list point to
            // different places.
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            this.GroupHeader1.Page = this.Page1;
            this.GroupHeader1.Parent = this.Page1;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupHeader1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupHeader1;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupHeader1;
            this.GroupHeader2.Page = this.Page1;
            this.GroupHeader2.Parent = this.Page1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupHeader2;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupHeader2;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeader2;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeader2;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeader2;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeader2;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeader2;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupHeader2;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupHeader2;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupHeader2;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeader2;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeader2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeader2;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeader2;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeader2;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupHeader2;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeader2;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeader2;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeader2;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeader2;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeader2;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeader2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupHeader2;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupHeader2;
            // The 22 cells linked to DataBand1 here are the same 22 added to DataBand1.Components
            // below, ending with Text34. A cell added to the band needs both its Page/Parent pair
            // here and an entry in that list.
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.DataBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.DataBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.DataBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.DataBand1;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.DataBand1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.DataBand1;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.DataBand1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.DataBand1;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.DataBand1;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DataBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.DataBand1;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.DataBand1;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.DataBand1;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.DataBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.DataBand1;
            this.GroupFooter2.Page = this.Page1;
            this.GroupFooter2.Parent = this.Page1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.GroupFooter2;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.GroupFooter2;
            this.GroupFooter1.Page = this.Page1;
            this.GroupFooter1.Parent = this.Page1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooter1;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.GroupFooter1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.FooterBand1;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.FooterBand1;
            // Form1 is linked the same way as Page1: it is its own Page and points back to this
            // report. Each dialog control gets Form1 as both its Page and its Parent, so their
            // coordinates are measured from the form.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataEmissaoDe.Page = this.Form1;
            this.DataEmissaoDe.Parent = this.Form1;
            this.DataEmissaoAte.Page = this.Form1;
            this.DataEmissaoAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.Form1;
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.Form1;
            this.CodFormDe.Page = this.Form1;
            this.CodFormDe.Parent = this.Form1;
            this.LkpCodFormDe.Page = this.Form1;
            this.LkpCodFormDe.Parent = this.Form1;
            this.CodFormAte.Page = this.Form1;
            this.CodFormAte.Parent = this.Form1;
            this.LkpCodFormAte.Page = this.Form1;
            this.LkpCodFormAte.Parent = this.Form1;
            this.Label3.Page = this.Form1;
            this.Label3.Parent = this.Form1;
            this.Label4.Page = this.Form1;
            this.Label4.Parent = this.Form1;
            this.CFOPDe.Page = this.Form1;
            this.CFOPDe.Parent = this.Form1;
            this.LkpCFOPDe.Page = this.Form1;
            this.LkpCFOPDe.Parent = this.Form1;
            this.CFOPAte.Page = this.Form1;
            this.CFOPAte.Parent = this.Form1;
            this.LkpCFOPAte.Page = this.Form1;
            this.LkpCFOPAte.Parent = this.Form1;
            // BeginRender fires when a band starts rendering and EndRender when it finishes, so
            // work begun for a band instance can be completed in the matching End handler.
            // GroupHeader2, GroupHeader1 and DataBand1 each get their own pair.
            GroupHeader2.BeginRender += new System.EventHandler(this.GroupHeader2__BeginRender);
            GroupHeader2.EndRender += new System.EventHandler(this.GroupHeader2__EndRender);
            GroupHeader1.BeginRender += new System.EventHandler(this.GroupHeader1__BeginRender);
            GroupHeader1.EndRender += new System.EventHandler(this.GroupHeader1__EndRender);
            DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering fires for each band instance as it is produced, so the sums counted here
            // grow once per data row.
            DataBand1.Rendering += new System.EventHandler(this.GroupHeader2__Rendering);
            // The three handlers on DataBand1.Rendering run in the order they are attached:
            // GroupHeader2__Rendering, then GroupHeader1__Rendering, then DataBand1__Rendering.
            // Reordering these lines changes which handler sees the row's state first.
            DataBand1.Rendering += new System.EventHandler(this.GroupHeader1__Rendering);
            DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // The report-level EndRender fires once the whole report has rendered, after the band
            // events above. ReportWordsToEnd__EndRender therefore sees the final state of whatever
            // the band handlers built up.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Registers the four aggregate holder objects with the report. Each name pairs with a
            // footer cell configured above: Text58_Sum with Text58 in GroupFooter2, Text55_Sum
            // with Text55 in GroupFooter1, and Text12_Count and Text18_Sum with Text12 and Text18
            // in FooterBand1. A new aggregate needs its holder listed here as well as its cell.
            AggregateFunctions = new object[] {
                    this.Text58_Sum,
                    this.Text55_Sum,
                    this.Text12_Count,
                    this.Text18_Sum};
            // Each collection is cleared before AddRange, so running this method again replaces a
            // container's children and does not append a second copy.
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7});
            // The array order is the order in which the children are stored and drawn within the
            // band. Where two cells overlap, the one listed later is drawn over the earlier one.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text2});
            this.GroupHeader1.Components.Clear();
            this.GroupHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text52,
            this.Text53,
            this.Text54});
            // GroupHeader2 holds 24 cells, the same 24 linked to it above. Adding or removing a
            // header cell means editing both places.
            this.GroupHeader2.Components.Clear();
            this.GroupHeader2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text56,
            this.Text57,
            this.Text3,
            this.Text9,
            this.Text22,
            this.Text28,
            this.Text16,
            this.Text46,
            this.Text47,
            this.Text48,
            this.Text29,
            this.Text4,
            this.Text14,
            this.Text26,
            this.Text30,
            this.Text38,
            this.Text32,
            this.Text1,
            this.Text10,
            this.Text15,
            this.Text21,
            this.Text25,
            this.Text37,
            this.Text33});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text20,
            this.Text17,
            this.Text19,
            this.Text24,
            this.Text23,
            this.Text27,
            this.Text31,
            this.Text36,
            this.Text8,
            this.Text39,
            this.Text40,
            this.Text41,
            this.Text42,
            this.Text43,
            this.Text44,
            this.Text45,
            this.Text35,
            this.Text49,
            this.Text50,
            this.Text51,
            this.Text34});
            this.GroupFooter2.Components.Clear();
            this.GroupFooter2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text58,
            this.Text59});
            this.GroupFooter1.Components.Clear();
            this.GroupFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text55,
            this.Text60});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text18,
            this.Text61});
            // The order of bands in Page1 sets their nesting. GroupHeader1 comes before
            // GroupHeader2, and the footers come in reverse, GroupFooter2 then GroupFooter1. Group
            // 1 is thus the outer group, group 2 nests inside it, and DataBand1 sits between the
            // headers and footers.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeader1,
            this.GroupHeader2,
            this.DataBand1,
            this.GroupFooter2,
            this.GroupFooter1,
            this.FooterBand1});
            // The 19 dialog controls listed here are the same ones linked to Form1 above. A
            // control that is constructed but left out of this list does not belong to the form.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataEmissaoDe,
            this.DataEmissaoAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl2,
            this.LabelControl4,
            this.LabelControl5,
            this.Label2,
            this.Label1,
            this.CodFormDe,
            this.LkpCodFormDe,
            this.CodFormAte,
            this.LkpCodFormAte,
            this.Label3,
            this.Label4,
            this.CFOPDe,
            this.LkpCFOPDe,
            this.CFOPAte,
            this.LkpCFOPAte});
            // Both Page1 and Form1 are registered as pages of the report, after clearing any
            // earlier entries. Form1 is an StiForm, so it takes part as a dialog page rather than
            // as a printed page.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // Declares Cliente's columns with their .NET types: the monetary totals are decimal,
            // CODFORM, CODNOTA and CODCLI are int, DTEMISSAO and DTSAIDA are DateTime, and CODCFOP
            // is string. The same string is passed for each of a column's three names, so a column
            // is addressed by that one name throughout.
            this.Cliente.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MODELO", "MODELO", "MODELO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SERIE", "SERIE", "SERIE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUBSERIE", "SUBSERIE", "SUBSERIE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTSAIDA", "DTSAIDA", "DTSAIDA", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRNOTA", "TOTVLRNOTA", "TOTVLRNOTA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IE", "IE", "IE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMS", "TOTVLRICMS", "TOTVLRICMS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMSSUBST", "TOTVLRICMSSUBST", "TOTVLRICMSSUBST", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRIPI", "TOTVLRIPI", "TOTVLRIPI", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRISS", "TOTVLRISS", "TOTVLRISS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEICMS", "TOTBASEICMS", "TOTBASEICMS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEICMSSUBST", "TOTBASEICMSSUBST", "TOTBASEICMSSUBST", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEIPI", "TOTBASEIPI", "TOTBASEIPI", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEISS", "TOTBASEISS", "TOTBASEISS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRSEGURO", "TOTVLRSEGURO", "TOTVLRSEGURO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRFRETE", "TOTVLRFRETE", "TOTVLRFRETE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLROUTRASDESP", "TOTVLROUTRASDESP", "TOTVLROUTRASDESP", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal))});
            // Each data source is added to DataSources only after its columns are declared, so it
            // is complete when the dictionary receives it.
            this.DataSources.Add(this.Cliente);
            // ListFormularios declares exactly the CODFORM and MODELO columns that the two
            // form-code lookups bind to by name.
            this.ListFormularios.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MODELO", "MODELO", "MODELO", typeof(string))});
            this.DataSources.Add(this.ListFormularios);
            // LstCFOP declares the CODCFOP and NATUREZA columns that the two CFOP lookups bind to.
            // CODCFOP is a string here, just as in Cliente.
            this.LstCFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string))});
            this.DataSources.Add(this.LstCFOP);
            // Adds a SQL database entry whose connection string is read from an environment
            // variable of the same name, once, when this method runs. If the variable is not set,
            // GetEnvironmentVariable returns null, and that null is what the entry receives.
            // Changing the variable afterwards does not affect this report object.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            // Each data source raises Connecting before it fetches data. Each source gets its own
            // handler (GetCliente_SqlCommand, GetListFormularios_SqlCommand,
            // GetLstCFOP_SqlCommand), so the SQL used for a source is built in that handler at
            // connection time.
            this.Cliente.Connecting += new System.EventHandler(this.GetCliente_SqlCommand);
            this.ListFormularios.Connecting += new System.EventHandler(this.GetListFormularios_SqlCommand);
            this.LstCFOP.Connecting += new System.EventHandler(this.GetLstCFOP_SqlCommand);
        }
    }
}
