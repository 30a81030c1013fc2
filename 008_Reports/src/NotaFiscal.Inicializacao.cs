/*
 * Finishes building the invoice report layout in code. It styles two item columns and creates the
 * item footer band with its summed total, the page watermark, the printer settings and a criteria
 * dialog that asks for an invoice code. It then hangs every component on its page and parent band
 * or container, and fills each container's Components list to match. Next it registers the two
 * pages, the relations and the Fatura, FaturaItem and CFOP sources with typed columns. Last it
 * adds an SQL database whose connection string comes from an environment variable, and Connecting
 * handlers that supply each source's command. Many fields it touches must already hold instances,
 * so it has to run after they are created and before the report is rendered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class NotaFiscal : StiReport
    {
        /// <summary>
        /// This method sets properties on Text2, DataBand1, Page1, PageFooterBand1, most Text
        /// fields, the relations and the Fatura, FaturaItem and CFOP sources without creating them.
        /// Those members must already hold instances when it runs, or the first access throws
        /// NullReferenceException. It creates Text55, GroupFooterBand1, Text52, the watermark, the
        /// printer settings and the criteria dialog with its controls. It then places every
        /// component in its container and registers the pages, relations and data sources.
        /// </summary>
        public void InitializeComponent2()
        {
            // With sides set to None, no border line is drawn. The color, width 1, solid style and
            // shadow settings (off, size 4) only matter once sides are turned on.
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // The transparent fill keeps the watermark, which is drawn behind, visible under this
            // text.
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text2, Text55 and Text52 all get Times New Roman at 8 points, so the two item
            // columns and the footer total print in the same face and size.
            this.Text2.Font = new System.Drawing.Font("Times New Roman", 8F);
            // Of the components whose Guid is assigned in this method, only Text52 and Form1
            // receive a fixed string; every other one, Text2 included, is given null.
            this.Text2.Guid = null;
            // With Interaction null, this text has no drill-down, sorting or bookmark behavior.
            this.Text2.Interaction = null;
            // With all four margins at zero the formatted number touches the edges of its box, so
            // the box width alone decides how much of a long value fits before it runs past the
            // edge.
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // Black text over the transparent fill set above, the same text colour every page text
            // in this method uses.
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Text2 and Text55 use four decimal digits in groups of three, so 18 shows as 18
            // followed by four zero decimals. The Text52 total below uses two decimals instead.
            this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
            // No right-to-left, no line limit, no word wrap, no rotation (angle 0) and no
            // trimming. A value wider than the box stays on one line.
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text55
            // 
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            // Text55 spans 10.3 to 10.9 horizontally and is 0.4 high, at the top of DataBand1.
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.3, 0, 0.6, 0.4);
            // Every component here sets its Name string equal to its field name; keep the two in
            // step when renaming, so a name lookup in the report finds the component the C# field
            // refers to.
            this.Text55.Name = "Text55";
            // Text55's text is produced by Text55__GetValue at render time; no static text is set
            // for it here.
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            // From here Text55 repeats Text2's border, fill, font, Guid, Interaction, margins,
            // text colour, number format and text options value for value. A change meant for both
            // item columns has to be made in both blocks, or the two columns drift apart.
            this.Text55.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text55.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text55.Font = new System.Drawing.Font("Times New Roman", 8F);
            // Like Text2, Text55 carries no Guid.
            this.Text55.Guid = null;
            this.Text55.Interaction = null;
            this.Text55.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text55.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Same format arguments as Text2, so both columns show the same four decimal places.
            this.Text55.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 4, ",", 3, true, false, " ");
            // No wrap and no trimming, as with Text2, so an over-wide value is neither cut nor
            // moved to a second line.
            this.Text55.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // DataBand1
            // 
            this.DataBand1.Guid = null;
            // Only Guid and Interaction are assigned to DataBand1 at this point; its master band,
            // page, parent and child texts are set further down in the method.
            this.DataBand1.Interaction = null;
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            // The band is 0.6 high and 20.9 wide. Text52 inside it runs from 0.4 to 17.8 and is
            // 0.4 high, which leaves 0.2 of the band below it.
            this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.6, 20.9, 0.6);
            // The band's Name follows the field name, like every other component here.
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            // No sides are drawn, so the footer band itself shows no frame; only its text is
            // visible.
            this.GroupFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent band fill keeps the watermark, drawn behind the page content, visible
            // through the footer as well as through the texts.
            this.GroupFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text52
            // 
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            // The box runs from x 0.4 to 17.8, so it stops 3.1 short of the band's 20.9 width
            // (20.9 minus 17.8), and the total sits to the left of the band's right edge.
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 17.4, 0.4);
            // Text52_Conditions runs before Text52 is printed. Formatting it changes at that point
            // overrides the values assigned here for that print.
            this.Text52.BeforePrint += new System.EventHandler(this.Text52_Conditions);
            // Text52 is one of only two components here with a fixed Guid string; the other is
            // Form1.
            this.Text52.Guid = "c7cd3ea8485d4ebc9f163a6588b93b5e";
            // The name Text52 is the prefix shared by Text52_Conditions, Text52__GetValue and
            // Text52_Sum, so renaming the text without renaming those members loses the link by
            // name.
            this.Text52.Name = "Text52";
            // As with Text55, the shown string comes from this handler at render time, not from a
            // fixed Text, so edits to what the total displays belong in Text52__GetValue.
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            // Totals marks Text52 as a system totals text. Its value comes from Text52__GetValue
            // together with the Text52_Sum aggregate registered in AggregateFunctions below.
            // Renaming or removing either side breaks the footer total.
            this.Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            // Border, fill, font, margins and text colour below match Text2 and Text55, so the
            // total looks like the item columns; only the number format differs.
            this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
            // With Interaction null the total has no drill-down, sorting or bookmark behaviour,
            // the same as the item texts.
            this.Text52.Interaction = null;
            this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // Black text on the transparent fill; Text52_Conditions can replace this for a single
            // print because it runs before printing.
            this.Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The total is formatted to two decimals, so a sum of 1234.5 prints ending in 50 after
            // the decimal separator, not the four places of the item columns.
            this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // Same text options as the item columns: one line, no wrap, no trimming and no
            // rotation, so a long total extends past the box and is not wrapped.
            this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // The band's Guid and Interaction are set after its child text is configured; order
            // does not matter here because nothing renders while this method runs.
            this.GroupFooterBand1.Guid = null;
            // No interaction on the footer band, matching DataBand1 and Page1.
            this.GroupFooterBand1.Interaction = null;
            // 
            // Page1
            // 
            this.Page1.ExcelSheetValue = null;
            // With Interaction null the page itself has no interactive behaviour.
            this.Page1.Interaction = null;
            // The four values are left, right, top and bottom: 0.2, 0.5, 0.4 and 0.5.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.2, 0.5, 0.4, 0.5);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // Stretching would scale an image to fill the page if one were assigned.
            this.Page1_Watermark.ImageStretch = true;
            // ShowBehind draws the watermark under the components. The transparent brushes on the
            // texts let it show through them.
            this.Page1_Watermark.ShowBehind = true;
            // A 100-point Arial face gives watermark text a very large size across the page, with
            // the faint brush set below.
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // With no image assigned, the watermark uses only its text settings, and ImageStretch
            // has nothing to stretch.
            this.Page1_Watermark.Image = null;
            // An alpha of 50 out of 255 gives black watermark text at about 20% opacity (50 / 255
            // ≈ 0.196). ImageStretch above has no effect while Image is null.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // The form uses the system control colour, and both labels use the same colour, so
            // they blend into the dialog background.
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            // Form1 keeps a fixed Guid, like Text52; the dialog controls get null.
            this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            // Location (0, 0) is the form's top-left position as stored in the report.
            this.Form1.Location = new System.Drawing.Point(0, 0);
            // Name matches the field, as for all components here.
            this.Form1.Name = "Form1";
            // The 304 by 184 form holds all controls. ButtonControl2 ends at x 256 (160 + 96),
            // both buttons end at y 128 (104 + 24), and LabelControl4 ends at y 160 (144 + 16).
            this.Form1.Size = new System.Drawing.Size(304, 184);
            // This caption is the window title of the criteria dialog.
            this.Form1.Text = "Informe os Critérios";
            // 
            // CodNota
            // 
            this.CodNota = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // The text box uses the system window colour, which sets the input field apart from
            // the control-coloured form and labels around it.
            this.CodNota.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle, Location and Size describe the same box (x 88, y 16, 96 by 20) and
            // are all set. Change them together, or the designer box and the shown control
            // disagree. The buttons and labels follow the same rule.
            this.CodNota.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
            // Black text in the box, as on the labels and buttons.
            this.CodNota.ForeColor = System.Drawing.Color.Black;
            // Location (88, 16) must equal the x and y of ClientRectangle set just above.
            this.CodNota.Location = new System.Drawing.Point(88, 16);
            this.CodNota.Name = "CodNota";
            // Size (96, 20) must equal the width and height of ClientRectangle above.
            this.CodNota.Size = new System.Drawing.Size(96, 20);
            // The code box starts empty each time the dialog is built, so the invoice code is only
            // what the user types here.
            this.CodNota.Text = "";
            // Every dialog control and Form1 itself use Microsoft Sans Serif at 8 points.
            this.CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // No Guid for the text box; the dialog controls are told apart by Name.
            this.CodNota.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // OK spans x 40 to 136 and Cancel spans 160 to 256, so the buttons stand 24 pixels
            // apart (160 minus 136) on the same row at y 104.
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 104, 96, 24);
            // Clicking OK both raises ButtonControl1_Click (wired below) and closes the dialog
            // with an OK result.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            // Both buttons use black text.
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            // Location (40, 104) must equal the x and y in ClientRectangle.
            this.ButtonControl1.Location = new System.Drawing.Point(40, 104);
            this.ButtonControl1.Name = "ButtonControl1";
            // Size (96, 24) must equal the width and height in ClientRectangle; both buttons have
            // this size.
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the access key, so Alt+O presses OK; "&Cancelar" below gives
            // Alt+C in the same way.
            this.ButtonControl1.Text = "&OK";
            // Same font as the rest of the dialog.
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            // No image is set, so the button shows only its caption.
            this.ButtonControl1.Image = null;
            // Of the two buttons only OK gets a Click handler; Cancel is never wired to one and
            // acts only through its DialogResult and the Esc key.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true makes the Esc key press this button. Together with
            // DialogResult.Cancel, the dialog then closes with a Cancel result.
            this.ButtonControl2.Cancel = true;
            // Same row and size as OK, shifted right to start at x 160.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 104, 96, 24);
            // DialogResult.Cancel closes the dialog with a Cancel result when the button is
            // pressed.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            // Location (160, 104) must match ClientRectangle's x and y.
            this.ButtonControl2.Location = new System.Drawing.Point(160, 104);
            this.ButtonControl2.Name = "ButtonControl2";
            // Size (96, 24) must match ClientRectangle's width and height.
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            // No image, so only the caption shows.
            this.ButtonControl2.Image = null;
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // The label's background matches the form colour.
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            // The label shares the text box's top (16) and runs from 8 to 80, leaving 8 pixels
            // before CodNota at 88.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            // Black label text, the same as the other controls.
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 16);
            this.LabelControl3.Name = "LabelControl3";
            // The label is 24 high while the text box is 20, so the label reaches 4 pixels lower
            // than the box it names, both starting at y 16.
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            // Caption that names the code box to its right.
            this.LabelControl3.Text = "Cod. Nota :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // No Guid for the label.
            this.LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // Same background colour as the form, like LabelControl3.
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // The label spans x 8 to 144 and starts at y 144, 16 pixels below the bottom of the
            // buttons at 128 (144 minus 128).
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 136, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            // Location (8, 144) must match ClientRectangle's x and y.
            this.LabelControl4.Location = new System.Drawing.Point(8, 144);
            this.LabelControl4.Name = "LabelControl4";
            // Size (136, 16) must match ClientRectangle's width and height.
            this.LabelControl4.Size = new System.Drawing.Size(136, 16);
            // Fixed caption at the bottom of the dialog, below the buttons.
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            // 
            // Form1
            // 
            this.Form1.ExcelSheetValue = null;
            // The form's own font is set after its controls, but each control has already been
            // given the same font, so the order does not change what is shown.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // NotaFiscal_PrinterSettings
            // 
            this.NotaFiscal_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // A new settings object with default values becomes the report's printer settings,
            // replacing any set before.
            this.PrinterSettings = this.NotaFiscal_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = Page1;
            // Points the page back at this report; Form1 is given the same back-reference further
            // down.
            this.Page1.Report = (StiReport)this;
            // Attaching the watermark object here is what makes the page use it; the object built
            // above is otherwise unused by the page.
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Interaction = this.PageFooterBand1_Interaction;
            // The page footer band and every text inside it are placed on Page1.
            this.PageFooterBand1.Page = Page1;
            // The footer band hangs straight off Page1, like the other bands that are on the page
            // list.
            this.PageFooterBand1.Parent = this.Page1;
            // 
            // Text18
            // 
            this.Text18.Page = Page1;
            // Each of the 25 footer texts, from Text18 through Text22, gets Page1 and
            // PageFooterBand1 in the same order in which they appear in PageFooterBand1.Components
            // below; a text added to one list has to be added to the other, or its Parent and its
            // container disagree.
            this.Text18.Parent = this.PageFooterBand1;
            // 
            // Text26
            // 
            this.Text26.Page = Page1;
            this.Text26.Parent = this.PageFooterBand1;
            // 
            // Text31
            // 
            this.Text31.Page = Page1;
            this.Text31.Parent = this.PageFooterBand1;
            // 
            // Text28
            // 
            this.Text28.Page = Page1;
            this.Text28.Parent = this.PageFooterBand1;
            // 
            // Text33
            // 
            this.Text33.Page = Page1;
            this.Text33.Parent = this.PageFooterBand1;
            // 
            // Text35
            // 
            this.Text35.Page = Page1;
            this.Text35.Parent = this.PageFooterBand1;
            // 
            // Text39
            // 
            this.Text39.Page = Page1;
            this.Text39.Parent = this.PageFooterBand1;
            // 
            // Text40
            // 
            this.Text40.Page = Page1;
            this.Text40.Parent = this.PageFooterBand1;
            // 
            // Text41
            // 
            this.Text41.Page = Page1;
            this.Text41.Parent = this.PageFooterBand1;
            // 
            // Text42
            // 
            this.Text42.Page = Page1;
            this.Text42.Parent = this.PageFooterBand1;
            // 
            // Text43
            // 
            this.Text43.Page = Page1;
            this.Text43.Parent = this.PageFooterBand1;
            // 
            // Text44
            // 
            this.Text44.Page = Page1;
            this.Text44.Parent = this.PageFooterBand1;
            // 
            // Text46
            // 
            this.Text46.Page = Page1;
            this.Text46.Parent = this.PageFooterBand1;
            // 
            // Text56
            // 
            this.Text56.Page = Page1;
            this.Text56.Parent = this.PageFooterBand1;
            // 
            // Text3
            // 
            this.Text3.Page = Page1;
            this.Text3.Parent = this.PageFooterBand1;
            // 
            // Text4
            // 
            this.Text4.Page = Page1;
            this.Text4.Parent = this.PageFooterBand1;
            // 
            // Text8
            // 
            this.Text8.Page = Page1;
            this.Text8.Parent = this.PageFooterBand1;
            // 
            // Text9
            // 
            this.Text9.Page = Page1;
            this.Text9.Parent = this.PageFooterBand1;
            // 
            // Text12
            // 
            this.Text12.Page = Page1;
            this.Text12.Parent = this.PageFooterBand1;
            // 
            // Text15
            // 
            this.Text15.Page = Page1;
            this.Text15.Parent = this.PageFooterBand1;
            // 
            // Text20
            // 
            this.Text20.Page = Page1;
            this.Text20.Parent = this.PageFooterBand1;
            // 
            // Text23
            // 
            this.Text23.Page = Page1;
            this.Text23.Parent = this.PageFooterBand1;
            // 
            // Text24
            // 
            this.Text24.Page = Page1;
            this.Text24.Parent = this.PageFooterBand1;
            // 
            // Text25
            // 
            this.Text25.Page = Page1;
            this.Text25.Parent = this.PageFooterBand1;
            // 
            // Text22
            // 
            this.Text22.Page = Page1;
            this.Text22.Parent = this.PageFooterBand1;
            // 
            // DataFatura
            // 
            this.DataFatura.Page = Page1;
            // DataFatura is the band that DataBand1 and Data1 name below as their MasterComponent,
            // and it sits on Page1 directly.
            this.DataFatura.Parent = this.Page1;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Page = Page1;
            // The first group header is placed directly on the page, ahead of DataBand1 in the
            // page list.
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text32
            // 
            this.Text32.Page = Page1;
            // The header's 20 children, 18 texts plus Container2 and Text17, each get Page1 and
            // GroupHeaderBand1 here, and the same 20 appear in GroupHeaderBand1.Components below.
            this.Text32.Parent = this.GroupHeaderBand1;
            // 
            // Text34
            // 
            this.Text34.Page = Page1;
            this.Text34.Parent = this.GroupHeaderBand1;
            // 
            // Text36
            // 
            this.Text36.Page = Page1;
            this.Text36.Parent = this.GroupHeaderBand1;
            // 
            // Text37
            // 
            this.Text37.Page = Page1;
            this.Text37.Parent = this.GroupHeaderBand1;
            // 
            // Text45
            // 
            this.Text45.Page = Page1;
            this.Text45.Parent = this.GroupHeaderBand1;
            // 
            // Text5
            // 
            this.Text5.Page = Page1;
            this.Text5.Parent = this.GroupHeaderBand1;
            // 
            // Text13
            // 
            this.Text13.Page = Page1;
            this.Text13.Parent = this.GroupHeaderBand1;
            // 
            // Text14
            // 
            this.Text14.Page = Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            // 
            // Text27
            // 
            this.Text27.Page = Page1;
            this.Text27.Parent = this.GroupHeaderBand1;
            // 
            // Text21
            // 
            this.Text21.Page = Page1;
            this.Text21.Parent = this.GroupHeaderBand1;
            // 
            // Text30
            // 
            this.Text30.Page = Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            // 
            // Text29
            // 
            this.Text29.Page = Page1;
            this.Text29.Parent = this.GroupHeaderBand1;
            // 
            // Text38
            // 
            this.Text38.Page = Page1;
            this.Text38.Parent = this.GroupHeaderBand1;
            // 
            // Text6
            // 
            this.Text6.Page = Page1;
            this.Text6.Parent = this.GroupHeaderBand1;
            // 
            // Text49
            // 
            this.Text49.Page = Page1;
            this.Text49.Parent = this.GroupHeaderBand1;
            // 
            // Text54
            // 
            this.Text54.Page = Page1;
            this.Text54.Parent = this.GroupHeaderBand1;
            // 
            // Text53
            // 
            this.Text53.Page = Page1;
            this.Text53.Parent = this.GroupHeaderBand1;
            // 
            // Text47
            // 
            this.Text47.Page = Page1;
            this.Text47.Parent = this.GroupHeaderBand1;
            // 
            // Container2
            // 
            this.Container2.Page = Page1;
            // Container2 is a child of the group header, and its own child is Data1.
            this.Container2.Parent = this.GroupHeaderBand1;
            // 
            // Data1
            // 
            this.Data1.MasterComponent = DataFatura;
            // Data1 and DataBand1 both name DataFatura as master, so each lists detail rows for
            // one DataFatura row at a time.
            this.Data1.Page = Page1;
            // Data1 sits inside Container2, which sits inside GroupHeaderBand1, so this detail
            // list renders within the header area and not as its own band on the page. This Parent
            // must name the same container whose Components list holds Data1
            // (Container2.Components below).
            this.Data1.Parent = Container2;
            // 
            // Text58
            // 
            this.Text58.Page = Page1;
            // Text58 is the only component inside Data1, the innermost level of the nesting Page1,
            // GroupHeaderBand1, Container2, Data1.
            this.Text58.Parent = this.Data1;
            // 
            // Text17
            // 
            this.Text17.Page = Page1;
            // Text17 belongs to GroupHeaderBand1, not to Container2, even though it is set after
            // the container chain; it is the last entry in the header's Components list.
            this.Text17.Parent = this.GroupHeaderBand1;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Page = Page1;
            // GroupHeaderBand2 sits on Page1 with no children of its own; what it does comes from
            // the three render handlers wired further down.
            this.GroupHeaderBand2.Parent = this.Page1;
            // 
            // DataBand1
            // 
            this.DataBand1.MasterComponent = DataFatura;
            // DataBand1 is the second band tied to DataFatura as its master, next to Data1.
            this.DataBand1.Page = Page1;
            // DataBand1 hangs directly off Page1, between the two group headers and the group
            // footer in the page list.
            this.DataBand1.Parent = this.Page1;
            // 
            // Text11
            // 
            this.Text11.Page = Page1;
            // DataBand1's eight texts, Text11, Text16, Text10, Text7, Text19, Text1, Text2 and
            // Text55, each get Page1 and DataBand1 here, and the same eight appear in
            // DataBand1.Components below.
            this.Text11.Parent = this.DataBand1;
            // 
            // Text16
            // 
            this.Text16.Page = Page1;
            this.Text16.Parent = this.DataBand1;
            // 
            // Text10
            // 
            this.Text10.Page = Page1;
            this.Text10.Parent = this.DataBand1;
            // 
            // Text7
            // 
            this.Text7.Page = Page1;
            this.Text7.Parent = this.DataBand1;
            // 
            // Text19
            // 
            this.Text19.Page = Page1;
            this.Text19.Parent = this.DataBand1;
            // 
            // Text1
            // 
            this.Text1.Page = Page1;
            this.Text1.Parent = this.DataBand1;
            // 
            // Text2
            // 
            this.Text2.Page = Page1;
            this.Text2.Parent = this.DataBand1;
            // 
            // Text55
            // 
            this.Text55.Page = Page1;
            // Text55, created in this method, joins the data band last, next to Text2, which it
            // copies in style.
            this.Text55.Parent = this.DataBand1;
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Page = Page1;
            // The group footer sits on Page1 and, by the band order in Page1.Components, follows
            // DataBand1.
            this.GroupFooterBand1.Parent = this.Page1;
            // 
            // Text52
            // 
            this.Text52.Page = Page1;
            // Text52 is the footer band's only child.
            this.Text52.Parent = this.GroupFooterBand1;
            // 
            // Form1
            // 
            this.Form1.Page = Form1;
            // Form1's Report back-reference mirrors the one given to Page1.
            this.Form1.Report = (StiReport)this;
            // 
            // CodNota
            // 
            this.CodNota.Page = Form1;
            // The five dialog controls each get Form1 as both Page and Parent, the same five
            // listed in Form1.Components below.
            this.CodNota.Parent = this.Form1;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.Page = Form1;
            this.ButtonControl1.Parent = this.Form1;
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Page = Form1;
            this.ButtonControl2.Parent = this.Form1;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Page = Form1;
            this.LabelControl3.Parent = this.Form1;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Page = Form1;
            this.LabelControl4.Parent = this.Form1;
            // GroupHeaderBand2 gets BeginRender, Rendering and EndRender handlers but no child
            // components in this method. BeginRender fires before the band renders and EndRender
            // after it, with Rendering in between.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            // EndRender is attached before Rendering, but the engine raises the three events in
            // its own order; the order of these attachments does not change when each fires.
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            // All three GroupHeaderBand2 handlers are attached to render events, not print events,
            // unlike Text52_Conditions, which is attached to BeforePrint.
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            // Text52_Sum is the running total behind the Totals text Text52. It has to be listed
            // here for the engine to reset and accumulate it while rendering. An aggregate left
            // out of this array is not updated, and its footer text shows no sum.
            this.AggregateFunctions = new object[] {
                                                       Text52_Sum};
            // 
            // PageFooterBand1.Components
            // 
            this.PageFooterBand1.Components.Clear();
            // Clearing before AddRange means running this method a second time leaves each footer
            // text listed once rather than twice; the same Clear-then-AddRange pattern repeats for
            // every container below.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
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
                                                                                                          this.Text56,
                                                                                                          this.Text3,
                                                                                                          this.Text4,
                                                                                                          this.Text8,
                                                                                                          this.Text9,
                                                                                                          this.Text12,
                                                                                                          this.Text15,
                                                                                                          this.Text20,
                                                                                                          this.Text23,
                                                                                                          this.Text24,
                                                                                                          this.Text25,
                                                                                                          this.Text22});
            // 
            // Data1.Components
            // 
            this.Data1.Components.Clear();
            // Data1 holds only Text58.
            this.Data1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.Text58});
            // 
            // Container2.Components
            // 
            this.Container2.Components.Clear();
            // Container2 holds only Data1; the inner lists are filled before the outer ones, Data1
            // first, then Container2, then GroupHeaderBand1.
            this.Container2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                     this.Data1});
            // 
            // GroupHeaderBand1.Components
            // 
            this.GroupHeaderBand1.Components.Clear();
            // Twenty entries, matching the Parent assignments above one for one, with Container2
            // second to last and Text17 last.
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
                                                                                                          this.Text6,
                                                                                                          this.Text49,
                                                                                                          this.Text54,
                                                                                                          this.Text53,
                                                                                                          this.Text47,
                                                                                                          this.Container2,
                                                                                                          this.Text17});
            // 
            // DataBand1.Components
            // 
            this.DataBand1.Components.Clear();
            // Eight entries, matching the texts whose Parent is DataBand1.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                   this.Text11,
                                                                                                   this.Text16,
                                                                                                   this.Text10,
                                                                                                   this.Text7,
                                                                                                   this.Text19,
                                                                                                   this.Text1,
                                                                                                   this.Text2,
                                                                                                   this.Text55});
            // 
            // GroupFooterBand1.Components
            // 
            this.GroupFooterBand1.Components.Clear();
            // The footer band holds only the totals text.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                         this.Text52});
            // 
            // Page1.Components
            // 
            this.Page1.Components.Clear();
            // Band order on the page matters. A group header band applies to the next data band
            // after it in this list, and a group footer to the data band before it. So
            // GroupHeaderBand1 and GroupHeaderBand2 group DataBand1, and GroupFooterBand1 closes
            // that group. Moving DataBand1 ahead of the headers would leave them with no data band
            // to group. The page footer prints at the foot of each page wherever it sits in the
            // list.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.PageFooterBand1,
                                                                                                this.DataFatura,
                                                                                                this.GroupHeaderBand1,
                                                                                                this.GroupHeaderBand2,
                                                                                                this.DataBand1,
                                                                                                this.GroupFooterBand1});
            // 
            // Form1.Components
            // 
            this.Form1.Components.Clear();
            // All five dialog controls are listed, matching their Parent assignments to Form1.
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                                                                this.CodNota,
                                                                                                this.ButtonControl1,
                                                                                                this.ButtonControl2,
                                                                                                this.LabelControl3,
                                                                                                this.LabelControl4});
            // 
            // this.Pages
            // 
            this.Pages.Clear();
            // The report holds two pages: Page1, the printed layout, and Form1, a StiForm that is
            // shown as the criteria dialog instead of being printed. Clearing first stops an
            // earlier page list from lingering alongside these.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                                                               this.Page1,
                                                                               this.Form1});
            // The master-detail links set above depend on the relations registered here to match
            // child rows to the current invoice. IDNFFAT is declared as int in Fatura, FaturaItem
            // and CFOP, and CODCFOP as string in both FaturaItem and CFOP. A relation over those
            // columns needs the same type on both sides, so change them together.
            this.Dictionary.Relations.Add(this.ParentFatura);
            // ParentCFOP is registered between the two Fatura relations; all three relation fields
            // must hold instances here, as the method's summary requires for other members.
            this.Dictionary.Relations.Add(this.ParentCFOP);
            // ParentFatura1 is registered as a separate relation beside ParentFatura, so both
            // names exist in the dictionary.
            this.Dictionary.Relations.Add(this.ParentFatura1);
            // 
            // Fatura columns
            // 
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
            // Declared column types must stay in step with what the command returns. HRSAIDA is
            // TimeSpan, the type ADO.NET gives for a SQL time column, and the money, weight and
            // rate columns are decimal.
            this.DataSources.Add(this.Fatura);
            // 
            // FaturaItem columns
            // 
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
            // QTDETOTAL and TOTALITEM are decimal like the Fatura totals, so the footer sum and
            // the header totals stay in the same numeric type.
            this.DataSources.Add(this.FaturaItem);
            // 
            // CFOP columns
            // 
            this.CFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(int)),
                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
                                                                                            new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string))});
            // CFOP carries only the key, the operation code and its description, and it is added
            // last after the two sources it shares IDNFFAT with.
            this.DataSources.Add(this.CFOP);
            // 
            // Creating Databases and connections
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));

            // 
            // Fatura
            // 
            this.Fatura.Connecting += new System.EventHandler(this.GetFatura_SqlCommand);
            // 
            // FaturaItem
            // 
            this.FaturaItem.Connecting += new System.EventHandler(this.GetFaturaItem_SqlCommand);
            // 
            // CFOP
            // 
            this.CFOP.Connecting += new System.EventHandler(this.GetCFOP_SqlCommand);
        }
    }
}
