/*
 * Builds the rest of the NotaFiscal report's object tree. It creates the texts for the detail
 * band, a child band and a group footer, then sets up the page margins, the watermark and a small
 * criteria dialog. Next it links every component to its page and parent and fills each container's
 * Components list. Last, it registers the aggregate, the relations, the column schemas of four
 * data sources, a SQL database and each source's Connecting handler. Two things must hold: the
 * bands and texts it links to but does not create must already exist, and each child's Parent must
 * name the container whose Components list holds it.
 */
#region Using directives
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Units;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
#endregion Using directives

namespace Reports
{			
	/// <summary>
	/// Summary description for NotaFiscal.	
	/// </summary>
	public partial class NotaFiscal : Stimulsoft.Report.StiReport
	{
        /// <summary>
        /// Runs straight through with no branches. Page1, DataBand1, PageFooterBand1, DataFatura,
        /// Container1, Data2, the header texts, the relations and the data source objects are used
        /// here but not created here, so they must be non-null before the call or the first
        /// assignment to them throws NullReferenceException.
        /// </summary>
        public void InitializeComponent2()
        {
            #region DataBand1
            // Text1 starts at x 19.2 and is 1 unit wide, so it ends at 20.2, inside the 20.6 width
            // used by the bands in this method. Its printed value comes from Text1__GetValue each
            // time the band renders a row.
            Text1 = new StiText();
            Text1.Guid = null;
            Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.2D, 0D, 1D, 0.4D);
            Text1.Interaction = null;
            Text1.Name = "Text1";
            Text1.GetValue += new StiGetValueEventHandler(Text1__GetValue);
            // The border draws no sides, so its colour, width, style and shadow settings have no
            // visible effect unless the sides are changed.
            Text1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            Text1.Font = new System.Drawing.Font("Times New Roman", 9F);
            Text1.Margins = new StiMargins(0, 0, 0, 0);
            Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // No right-to-left, no line limit, no word wrap, no rotation and no trimming. Text
            // wider than the 1-unit box is therefore not wrapped onto a second line.
            Text1.TextOptions = new StiTextOptions(false, false, false, 0F, HotkeyPrefix.None, StringTrimming.None);

            Text2 = new StiText();
            Text2.Guid = null;
            // Text2 spans x 11.8 to 12.6 and Text55 spans x 10.4 to 11.2, leaving a 0.6 gap
            // between them. Both are right-aligned, so the digits of numbers line up at the right
            // edge of each box.
            Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0D, 0.8D, 0.4D);
            Text2.Interaction = null;
            Text2.Name = "Text2";
            Text2.GetValue += new StiGetValueEventHandler(Text2__GetValue);
            Text2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            Text2.Font = new System.Drawing.Font("Times New Roman", 9F);
            Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text2.Margins = new StiMargins(0, 0, 0, 0);
            Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // Formats the value with four decimal places, "." as the decimal separator and ","
            // between groups of three digits. For example, 1234.5 would read 1,234.5000. The last
            // argument is the text shown for null.
            Text2.TextFormat = new StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
            Text2.TextOptions = new StiTextOptions(false, false, false, 0F, HotkeyPrefix.None, StringTrimming.None);

            Text55 = new StiText();
            Text55.Guid = null;
            Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.4D, 0D, 0.8D, 0.4D);
            Text55.Interaction = null;
            Text55.Name = "Text55";
            Text55.GetValue += new StiGetValueEventHandler(Text55__GetValue);
            Text55.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text55.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            Text55.Font = new System.Drawing.Font("Times New Roman", 9F);
            Text55.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text55.Margins = new StiMargins(0, 0, 0, 0);
            Text55.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            Text55.TextFormat = new StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
            Text55.TextOptions = new StiTextOptions(false, false, false, 0F, HotkeyPrefix.None, StringTrimming.None);

            // DataBand1 is only adjusted here, not constructed. Its Guid and Interaction are
            // cleared after its three new texts exist.
            DataBand1.Guid = null;
            DataBand1.Interaction = null;
            #endregion DataBand1

            #region Child1
            // Child1 sits at y 13.2 on the page, is 0.4 high and spans the full 20.6 width.
            Child1 = new StiChildBand();
            Child1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 13.2D, 20.6D, 0.4D);
            // Child1_Conditions is attached to BeforePrint, so it runs before each print of the
            // band.
            Child1.BeforePrint += new System.EventHandler(Child1_Conditions);
            Child1.Name = "Child1";
            Child1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Child1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);

            Text57 = new StiText();
            // Text57 and Text58 have identical rectangles inside Child1, so if both print in the
            // same pass their text overlaps. Each has its own BeforePrint conditions handler.
            Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 0D, 7.2D, 0.4D);
            Text57.BeforePrint += new System.EventHandler(Text57_Conditions);
            Text57.Guid = "2e9cd191a36048e8ac129d63593163b1";
            Text57.Name = "Text57";
            Text57.GetValue += new StiGetValueEventHandler(Text57__GetValue);
            // Marked as an expression text, so its content is produced through the GetValue
            // handler rather than shown as fixed text.
            Text57.Type = StiSystemTextType.Expression;
            Text57.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text57.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            Text57.Font = new System.Drawing.Font("Times New Roman", 9F);
            Text57.Interaction = null;
            Text57.Margins = new StiMargins(0, 0, 0, 0);
            Text57.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // "d" is the .NET standard short-date pattern, so the shown date follows the current
            // culture. A null value prints as a single space.
            Text57.TextFormat = new StiDateFormatService("d", " ");
            Text57.TextOptions = new StiTextOptions(false, false, false, 0F, HotkeyPrefix.None, StringTrimming.None);

            Text58 = new StiText();
            Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 0D, 7.2D, 0.4D);
            Text58.BeforePrint += new System.EventHandler(Text58_Conditions);
            Text58.Guid = "a129c2c37a9a4528b31619faf7be462a";
            Text58.Name = "Text58";
            Text58.GetValue += new StiGetValueEventHandler(Text58__GetValue);
            Text58.Type = StiSystemTextType.Expression;
            Text58.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text58.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            Text58.Font = new System.Drawing.Font("Times New Roman", 9F);
            Text58.Interaction = null;
            Text58.Margins = new StiMargins(0, 0, 0, 0);
            Text58.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            Text58.TextFormat = new StiDateFormatService("d", " ");
            Text58.TextOptions = new StiTextOptions(false, false, false, 0F, HotkeyPrefix.None, StringTrimming.None);

            Child1.Guid = null;
            Child1.Interaction = null;
            #endregion Child1

            #region GroupFooterBand1
            // The footer is at y 14.4 and 0.6 high. Text52 is placed at y 0.2 with height 0.4
            // inside it, so it ends exactly at the footer's bottom edge (0.2 + 0.4 = 0.6).
            GroupFooterBand1 = new StiGroupFooterBand();
            GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 14.4D, 20.6D, 0.6D);
            GroupFooterBand1.Name = "GroupFooterBand1";
            GroupFooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);

            Text52 = new StiText();
            Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2D, 0.2D, 18.6D, 0.4D);
            // Text52 has its own BeforePrint conditions handler, and its content is the expression
            // from Text52__GetValue.
            Text52.BeforePrint += new System.EventHandler(Text52_Conditions);
            Text52.Name = "Text52";
            Text52.GetValue += new StiGetValueEventHandler(Text52__GetValue);
            Text52.Type = StiSystemTextType.Expression;
            Text52.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text52.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            // Text52 uses 8 pt, one point smaller than the 9 pt texts of the detail and child
            // bands.
            Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
            Text52.Guid = null;
            Text52.Interaction = null;
            Text52.Margins = new StiMargins(0, 0, 0, 0);
            Text52.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            // Uses two decimal places, unlike the four of Text2 and Text55. The seventh argument
            // is true here but false for those two texts.
            Text52.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            Text52.TextOptions = new StiTextOptions(false, false, false, 0F, HotkeyPrefix.None, StringTrimming.None);

            GroupFooterBand1.Guid = null;
            GroupFooterBand1.Interaction = null;
            #endregion GroupFooterBand1

            #region Pages
            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            // These margins apply to Page1 alone. Form1 is a dialog page and is configured
            // separately below.
            Page1.Margins = new StiMargins(1, 1, 1.4, 0.9);
            Page1_Watermark = new StiWatermark();
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            Page1_Watermark.Image = null;
            // The watermark brush has alpha 50 out of 255, roughly 20 percent opaque black. No
            // watermark text or image is set here, since Image is null.
            Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));

            // Form1 is a 304 by 184 dialog whose title asks for the criteria. Its controls are
            // created next and attached to it in the Parents and Components regions.
            Form1 = new StiForm();
            Form1.BackColor = System.Drawing.SystemColors.Control;
            Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            Form1.Location = new System.Drawing.Point(0, 0);
            Form1.Name = "Form1";
            Form1.Size = new System.Drawing.Size(304, 184);
            Form1.Text = "Informe os Critérios";

            // CodNota starts empty. For every control in this form, ClientRectangle repeats
            // Location and Size, so a move or resize has to change both to stay consistent.
            CodNota = new StiTextBoxControl();
            CodNota.BackColor = System.Drawing.SystemColors.Window;
            CodNota.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88D, 16D, 96D, 20D);
            CodNota.ForeColor = System.Drawing.Color.Black;
            CodNota.Location = new System.Drawing.Point(88, 16);
            CodNota.Name = "CodNota";
            CodNota.Size = new System.Drawing.Size(96, 20);
            CodNota.Text = "";
            CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            CodNota.Guid = null;

            ButtonControl1 = new StiButtonControl();
            ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40D, 104D, 96D, 24D);
            // Closing with this button returns DialogResult.OK. ButtonControl1_Click is also wired
            // to it and runs on the click.
            ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ButtonControl1.ForeColor = System.Drawing.Color.Black;
            ButtonControl1.Location = new System.Drawing.Point(40, 104);
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The "&" marks the next letter as the keyboard mnemonic, so "O" is underlined and
            // reachable with Alt.
            ButtonControl1.Text = "&OK";
            ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl1.Guid = null;
            ButtonControl1.Image = null;
            ButtonControl1.Click += new System.EventHandler(ButtonControl1_Click);

            ButtonControl2 = new StiButtonControl();
            // ButtonControl2 is flagged as the cancel button and returns DialogResult.Cancel.
            // Unlike ButtonControl1, it has no Click handler.
            ButtonControl2.Cancel = true;
            ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 104D, 96D, 24D);
            ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonControl2.ForeColor = System.Drawing.Color.Black;
            ButtonControl2.Location = new System.Drawing.Point(160, 104);
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Size = new System.Drawing.Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl2.Guid = null;
            ButtonControl2.Image = null;

            LabelControl3 = new StiLabelControl();
            LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 72D, 24D);
            LabelControl3.ForeColor = System.Drawing.Color.Black;
            LabelControl3.Location = new System.Drawing.Point(8, 16);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new System.Drawing.Size(72, 24);
            LabelControl3.Text = "Cod. Nota :";
            LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl3.Guid = null;

            LabelControl4 = new StiLabelControl();
            LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // LabelControl4 spans y 144 to 160, below the buttons, which span y 104 to 128.
            LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 144D, 136D, 16D);
            LabelControl4.ForeColor = System.Drawing.Color.Black;
            LabelControl4.Location = new System.Drawing.Point(8, 144);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(136, 16);
            LabelControl4.Text = "(c) DRABERIX Solus Report";
            LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl4.Guid = null;

            Form1.ExcelSheetValue = null;
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            #endregion Pages

            #region PrinterSettings
            // A new default printer settings object is created and assigned to the report,
            // replacing any earlier one.
            NotaFiscal_PrinterSettings = new StiPrinterSettings();
            this.ReportDescription = null;
            this.PrinterSettings = NotaFiscal_PrinterSettings;
            #endregion PrinterSettings

            #region Parents
            // A page is its own Page. Every band and text below gets Page1 as its Page and its
            // enclosing band as its Parent.
            Page1.Page = Page1;
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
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
            Text17.Page = Page1;
            Text17.Parent = PageFooterBand1;
            // DataFatura is placed directly on Page1. It is also the master of Data2 and DataBand1
            // further down.
            DataFatura.Page = Page1;
            DataFatura.Parent = Page1;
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
            Text53.Page = Page1;
            Text53.Parent = GroupHeaderBand1;
            // Container1 holds Data2 inside GroupHeaderBand1, which gives a nested data band
            // within the header.
            Container1.Page = Page1;
            Container1.Parent = GroupHeaderBand1;
            // Data2 takes DataFatura as its master component, even though it is nested inside
            // Container1 rather than placed next to DataFatura on the page.
            Data2.MasterComponent = DataFatura;
            Data2.Page = Page1;
            Data2.Parent = Container1;
            Text47.Page = Page1;
            Text47.Parent = Data2;
            Text48.Page = Page1;
            Text48.Parent = Data2;
            Text56.Page = Page1;
            Text56.Parent = Data2;
            GroupHeaderBand2.Page = Page1;
            GroupHeaderBand2.Parent = Page1;
            // DataBand1 also uses DataFatura as its master, so both Data2 and DataBand1 print
            // under the current DataFatura row.
            DataBand1.MasterComponent = DataFatura;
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
            Child1.Page = Page1;
            Child1.Parent = Page1;
            Text57.Page = Page1;
            Text57.Parent = Child1;
            Text58.Page = Page1;
            Text58.Parent = Child1;
            GroupFooterBand1.Page = Page1;
            GroupFooterBand1.Parent = Page1;
            Text52.Page = Page1;
            Text52.Parent = GroupFooterBand1;
            // The dialog is its own Page and belongs to this report. Its controls take Form1 as
            // both Page and Parent.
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
            #endregion Parents

            #region Events
            // GroupHeaderBand2 is the only band in this method that gets BeginRender, EndRender
            // and Rendering handlers.
            GroupHeaderBand2.BeginRender += new System.EventHandler(GroupHeaderBand2__BeginRender);
            GroupHeaderBand2.EndRender += new System.EventHandler(GroupHeaderBand2__EndRender);
            GroupHeaderBand2.Rendering += new System.EventHandler(GroupHeaderBand2__Rendering);
            // Assigning a new array replaces the aggregate list, so Text52_Sum is the only entry.
            // Any further aggregate must be added to this same array.
            this.AggregateFunctions = new object[] { Text52_Sum };
            #endregion Events

            #region Components
            // Each container is cleared before AddRange, so these lists replace any children added
            // earlier instead of appending to them. Each list must match the Parent values set
            // above.
            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange(new StiComponent[] {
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
                Text17});
            Data2.Components.Clear();
            Data2.Components.AddRange(new StiComponent[] {
                Text47,
                Text48,
                Text56});
            Container1.Components.Clear();
            Container1.Components.AddRange(new StiComponent[] {
                Data2});
            GroupHeaderBand1.Components.Clear();
            GroupHeaderBand1.Components.AddRange(new StiComponent[] {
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
                Text53,
                Container1});
            DataBand1.Components.Clear();
            DataBand1.Components.AddRange(new StiComponent[] {
                Text11,
                Text16,
                Text10,
                Text7,
                Text19,
                Text1,
                Text2,
                Text55});
            Child1.Components.Clear();
            Child1.Components.AddRange(new StiComponent[] {
                Text57,
                Text58});
            GroupFooterBand1.Components.Clear();
            GroupFooterBand1.Components.AddRange(new StiComponent[] {
                Text52});
            // Page1's bands are listed in this order: page footer, DataFatura, the two group
            // headers, DataBand1, Child1 and the group footer. This order is the sequence the
            // components are stored in.
            Page1.Components.Clear();
            Page1.Components.AddRange(new StiComponent[] {
                PageFooterBand1,
                DataFatura,
                GroupHeaderBand1,
                GroupHeaderBand2,
                DataBand1,
                Child1,
                GroupFooterBand1});
            // Form1's controls are replaced in the same way as the bands' children.
            Form1.Components.Clear();
            Form1.Components.AddRange(new StiComponent[] {
                CodNota,
                ButtonControl1,
                ButtonControl2,
                LabelControl3,
                LabelControl4});
            // The report ends up with exactly two pages, Page1 first and Form1 second.
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] {
                Page1,
                Form1});
            #endregion Components

            #region Datas
            // ParentFatura, ParentCFOP and ParentFatura1 are added to the dictionary. Running this
            // method a second time would add them again.
            Dictionary.Relations.Add(ParentFatura);
            Dictionary.Relations.Add(ParentCFOP);
            Dictionary.Relations.Add(ParentFatura1);
            #endregion Datas

            #region DataSources
            // Each column repeats one name for all three name arguments. The .NET type given must
            // match what the query returns, for example int for CODNOTA and decimal for the
            // monetary totals.
            Fatura.Columns.AddRange(new StiDataColumn[] {
                        new StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(int)),
            new StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(int)),
            new StiDataColumn("TIPOES", "TIPOES", "TIPOES", typeof(string)),
            new StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new StiDataColumn("DTSAIDA", "DTSAIDA", "DTSAIDA", typeof(System.DateTime)),
            new StiDataColumn("HRSAIDA", "HRSAIDA", "HRSAIDA", typeof(System.TimeSpan)),
            new StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
            new StiDataColumn("NOMECLI", "NOMECLI", "NOMECLI", typeof(string)),
            new StiDataColumn("CLI_CNPJ", "CLI_CNPJ", "CLI_CNPJ", typeof(string)),
            new StiDataColumn("CLI_CPF", "CLI_CPF", "CLI_CPF", typeof(string)),
            new StiDataColumn("CLI_IE", "CLI_IE", "CLI_IE", typeof(string)),
            new StiDataColumn("CLI_RG", "CLI_RG", "CLI_RG", typeof(string)),
            new StiDataColumn("ENDENTRG", "ENDENTRG", "ENDENTRG", typeof(string)),
            new StiDataColumn("COMPLENTRG", "COMPLENTRG", "COMPLENTRG", typeof(string)),
            new StiDataColumn("BAIRROENTRG", "BAIRROENTRG", "BAIRROENTRG", typeof(string)),
            new StiDataColumn("CIDADEENTRG", "CIDADEENTRG", "CIDADEENTRG", typeof(string)),
            new StiDataColumn("UFENTRG", "UFENTRG", "UFENTRG", typeof(string)),
            new StiDataColumn("CEPENTRG", "CEPENTRG", "CEPENTRG", typeof(string)),
            new StiDataColumn("TELENTRG", "TELENTRG", "TELENTRG", typeof(string)),
            new StiDataColumn("ALIQISS", "ALIQISS", "ALIQISS", typeof(decimal)),
            new StiDataColumn("TOTVLRFRETE", "TOTVLRFRETE", "TOTVLRFRETE", typeof(decimal)),
            new StiDataColumn("TOTVLRSEGURO", "TOTVLRSEGURO", "TOTVLRSEGURO", typeof(decimal)),
            new StiDataColumn("TOTVLROUTRASDESP", "TOTVLROUTRASDESP", "TOTVLROUTRASDESP", typeof(decimal)),
            new StiDataColumn("TOTBASEICMS", "TOTBASEICMS", "TOTBASEICMS", typeof(decimal)),
            new StiDataColumn("TOTVLRICMS", "TOTVLRICMS", "TOTVLRICMS", typeof(decimal)),
            new StiDataColumn("TOTBASEICMSSUBST", "TOTBASEICMSSUBST", "TOTBASEICMSSUBST", typeof(decimal)),
            new StiDataColumn("TOTVLRICMSSUBST", "TOTVLRICMSSUBST", "TOTVLRICMSSUBST", typeof(decimal)),
            new StiDataColumn("TOTBASEIPI", "TOTBASEIPI", "TOTBASEIPI", typeof(decimal)),
            new StiDataColumn("TOTVLRIPI", "TOTVLRIPI", "TOTVLRIPI", typeof(decimal)),
            new StiDataColumn("TOTBASEISS", "TOTBASEISS", "TOTBASEISS", typeof(decimal)),
            new StiDataColumn("TOTVLRISS", "TOTVLRISS", "TOTVLRISS", typeof(decimal)),
            new StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(decimal)),
            new StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(decimal)),
            new StiDataColumn("TOTVLRSERVICOS", "TOTVLRSERVICOS", "TOTVLRSERVICOS", typeof(decimal)),
            new StiDataColumn("TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", typeof(decimal)),
            new StiDataColumn("TOTVLRNOTA", "TOTVLRNOTA", "TOTVLRNOTA", typeof(decimal)),
            new StiDataColumn("CODTRANS", "CODTRANS", "CODTRANS", typeof(int)),
            new StiDataColumn("RAZAOTRANS", "RAZAOTRANS", "RAZAOTRANS", typeof(string)),
            new StiDataColumn("CONTAFRETE", "CONTAFRETE", "CONTAFRETE", typeof(string)),
            new StiDataColumn("PLACATRANS", "PLACATRANS", "PLACATRANS", typeof(string)),
            new StiDataColumn("UFTRANS", "UFTRANS", "UFTRANS", typeof(string)),
            new StiDataColumn("CNPJTRANS", "CNPJTRANS", "CNPJTRANS", typeof(string)),
            new StiDataColumn("ENDTRANS", "ENDTRANS", "ENDTRANS", typeof(string)),
            new StiDataColumn("CIDADETRANS", "CIDADETRANS", "CIDADETRANS", typeof(string)),
            new StiDataColumn("IETRANS", "IETRANS", "IETRANS", typeof(string)),
            new StiDataColumn("QTDEFRETE", "QTDEFRETE", "QTDEFRETE", typeof(decimal)),
            new StiDataColumn("ESPECIEFRETE", "ESPECIEFRETE", "ESPECIEFRETE", typeof(string)),
            new StiDataColumn("MARCAFRETE", "MARCAFRETE", "MARCAFRETE", typeof(string)),
            new StiDataColumn("NRFRETE", "NRFRETE", "NRFRETE", typeof(string)),
            new StiDataColumn("PESOBRUTOFRETE", "PESOBRUTOFRETE", "PESOBRUTOFRETE", typeof(decimal)),
            new StiDataColumn("PESOLIQFRETE", "PESOLIQFRETE", "PESOLIQFRETE", typeof(decimal)),
            new StiDataColumn("NRPAGINAS", "NRPAGINAS", "NRPAGINAS", typeof(int)),
            new StiDataColumn("NRCASAENTRG", "NRCASAENTRG", "NRCASAENTRG", typeof(int)),
            new StiDataColumn("OBSNOTA", "OBSNOTA", "OBSNOTA", typeof(string))});
            this.DataSources.Add(Fatura);

            // FaturaItem shares the IDNFFAT column name with Fatura and the CODCFOP column name
            // with CFOP.
            FaturaItem.Columns.AddRange(new StiDataColumn[] {
                        new StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(int)),
            new StiDataColumn("CODVEND", "CODVEND", "CODVEND", typeof(int)),
            new StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int)),
            new StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
            new StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
            new StiDataColumn("VLRDESCUNIT", "VLRDESCUNIT", "VLRDESCUNIT", typeof(decimal)),
            new StiDataColumn("VLRACRESUNIT", "VLRACRESUNIT", "VLRACRESUNIT", typeof(decimal)),
            new StiDataColumn("ALIQICMS", "ALIQICMS", "ALIQICMS", typeof(decimal)),
            new StiDataColumn("VLRICMS", "VLRICMS", "VLRICMS", typeof(decimal)),
            new StiDataColumn("ALIQIPI", "ALIQIPI", "ALIQIPI", typeof(decimal)),
            new StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string)),
            new StiDataColumn("NRPAGINA", "NRPAGINA", "NRPAGINA", typeof(int)),
            new StiDataColumn("NRSERIE", "NRSERIE", "NRSERIE", typeof(string)),
            new StiDataColumn("RECEITA", "RECEITA", "RECEITA", typeof(string)),
            new StiDataColumn("QTDETOTAL", "QTDETOTAL", "QTDETOTAL", typeof(decimal)),
            new StiDataColumn("TOTALITEM", "TOTALITEM", "TOTALITEM", typeof(decimal))});
            this.DataSources.Add(FaturaItem);

            // CFOP has only two string columns: the code and its description text.
            CFOP.Columns.AddRange(new StiDataColumn[] {
                        new StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
            new StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string))});
            this.DataSources.Add(CFOP);

            // Financeiro has an int IDREF column, plus a due date and a decimal amount for each
            // title.
            Financeiro.Columns.AddRange(new StiDataColumn[] {
                        new StiDataColumn("NRTITULO", "NRTITULO", "NRTITULO", typeof(string)),
            new StiDataColumn("DTVENC", "DTVENC", "DTVENC", typeof(System.DateTime)),
            new StiDataColumn("VLRTITULO", "VLRTITULO", "VLRTITULO", typeof(decimal)),
            new StiDataColumn("IDREF", "IDREF", "IDREF", typeof(int)),
            new StiDataColumn("NRSEQPARC", "NRSEQPARC", "NRSEQPARC", typeof(int))});
            this.DataSources.Add(Financeiro);
            #endregion DataSources

            #region Databases
            // The connection string is read from an environment variable when this line runs. If
            // the variable is unset, GetEnvironmentVariable returns null and that null is passed
            // to the database entry. The last argument is false.
            Dictionary.Databases.Add(new StiSqlDatabase("DBSolusConnection", @"", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            #endregion Databases

            #region Connecting
            // Each data source gets its own handler on Connecting, which fires when that source is
            // about to connect. The four sources are wired one to one.
            Fatura.Connecting += new System.EventHandler(GetFatura_SqlCommand);
            FaturaItem.Connecting += new System.EventHandler(GetFaturaItem_SqlCommand);
            CFOP.Connecting += new System.EventHandler(GetCFOP_SqlCommand);
            Financeiro.Connecting += new System.EventHandler(GetFinanceiro_SqlCommand);
            #endregion Connecting
        }
    }
}
