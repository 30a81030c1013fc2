/*
 * Finishes building the report in code. It configures the rest of the Form1 dialog and creates the
 * landscape RelatorioCST page, whose header band, docked title and cross-tab group Totalizadores
 * rows by DTEMISSAO and NUMSERIE against TOTALIZADOR, PERCENTUAL and CST. It then gives every
 * component of the four pages its Page and Parent, refills each container's Components list and
 * the Pages list, and registers the Empresa, Totalizadores and Totais columns. It also adds a SQL
 * connection whose string is read from an environment variable when this method runs. Displayed
 * values, queries and post-render work come from the GetValue, cross-value, Connecting, Click and
 * EndRender handlers attached here.
 */
using System;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report.Print;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Helpers;

namespace Reports
{
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        public void InitializeComponent2()
        {
            #region StiReport initialization

            // DataInicial gets the same fixed Value as DataFinal, so a dialog accepted without
            // changes passes equal start and end values. Its font is the same 8-point font that
            // every dialog control in this method uses, which keeps captions and inputs visually
            // consistent.
            this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // DataFinal sits in the input column at x 120 on the second row, level with
            // LabelControl4 at y 40. Every dialog row follows one grid. Labels start at x 8 and
            // are 96 wide, so they end at 104. Inputs start at 120, which leaves a 16-unit gap.
            // Rows start at y 8, 40, 72 and 104, a pitch of 32.
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            // Window is a system colour, so the picker takes its background from the current
            // Windows theme, as the text boxes do. The labels and the checkbox use the Control
            // colour of the form surface instead.
            this.DataFinal.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and Location/Size describe the same box. If you move a control, keep
            // both in step.
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 40D, 96D, 20D);
            this.DataFinal.ForeColor = System.Drawing.Color.Black;
            // Short format shows and edits only the date part of Value, in the culture's short
            // date pattern, so the user is offered no time field.
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // A Guid is a per-component identifier string. The TotalGuid properties further down
            // find total cells by comparing such strings. A copied component must therefore not
            // reuse an existing Guid, and any Guid that a TotalGuid names must stay unchanged.
            this.DataFinal.Guid = "25e23bb28a6d4c7ca67d59aa351bd98a";
            this.DataFinal.Location = new System.Drawing.Point(120, 40);
            // These bounds are the limits the Windows Forms date picker accepts, so a Value
            // outside them would be rejected.
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            // Name matches the field name. The cross-tab titles below reach their row levels
            // through Name strings such as Row:CrossTab3_Row1, so Name values are part of the
            // wiring, not only labels.
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            // This is a fixed design-time default. The user is expected to choose the real range
            // in the dialog.
            this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LabelControl3 is the caption for the first row at y 8. Captions are 24 high while
            // the inputs are 20 high, so each caption box reaches 4 units below the input beside
            // it.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 8D, 96D, 24D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Guid = "e8347eb741d4498cb2b0c5fa87ea4c0a";
            this.LabelControl3.Location = new System.Drawing.Point(8, 8);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 24);
            this.LabelControl3.Text = "Data inicial :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LabelControl4 captions the DataFinal row. Both use y 40, and that shared y is the
            // only thing lining the caption up with its picker.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 40D, 96D, 24D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Guid = "03070182834a402fabb13cf24b6ffdeb";
            this.LabelControl4.Location = new System.Drawing.Point(8, 40);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 24);
            this.LabelControl4.Text = "Data final :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LabelControl5 is a footer line at y 232, below the buttons. The buttons span y 200
            // to 224, which leaves an 8-unit gap. At 136 wide and 16 high it is smaller than the
            // row captions and sits outside the two-column grid.
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 232D, 136D, 16D);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Guid = "fef791faa2f54436af51ed1448594949";
            this.LabelControl5.Location = new System.Drawing.Point(8, 232);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(136, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // lblPdvDe and lblPdvAte form the third and fourth rows, at y 72 and 104. They pair
            // with txtPdvDe and txtPdvAte, which use the same y values in the input column at x
            // 120.
            this.lblPdvDe = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.lblPdvDe.BackColor = System.Drawing.SystemColors.Control;
            this.lblPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 72D, 96D, 24D);
            this.lblPdvDe.ForeColor = System.Drawing.Color.Black;
            this.lblPdvDe.Location = new System.Drawing.Point(8, 72);
            this.lblPdvDe.Name = "lblPdvDe";
            this.lblPdvDe.Size = new System.Drawing.Size(96, 24);
            this.lblPdvDe.Text = "PDV De:";
            this.lblPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // A null Guid only leaves the component without a design identifier. That is fine
            // because nothing links to these controls by Guid.
            this.lblPdvDe.Guid = null;
            this.lblPdvAte = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.lblPdvAte.BackColor = System.Drawing.SystemColors.Control;
            this.lblPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 104D, 96D, 24D);
            this.lblPdvAte.ForeColor = System.Drawing.Color.Black;
            this.lblPdvAte.Location = new System.Drawing.Point(8, 104);
            this.lblPdvAte.Name = "lblPdvAte";
            this.lblPdvAte.Size = new System.Drawing.Size(96, 24);
            this.lblPdvAte.Text = "PDV Até:";
            this.lblPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblPdvAte.Guid = null;
            // txtPdvDe has the picker's size, 96 by 20 at x 120, so the input column keeps a
            // single right edge at 216 on every row.
            this.txtPdvDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvDe.BackColor = System.Drawing.SystemColors.Window;
            this.txtPdvDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 72D, 96D, 20D);
            this.txtPdvDe.ForeColor = System.Drawing.Color.Black;
            this.txtPdvDe.Location = new System.Drawing.Point(120, 72);
            this.txtPdvDe.Name = "txtPdvDe";
            this.txtPdvDe.Size = new System.Drawing.Size(96, 20);
            // The terminal range is kept as free text with defaults of "1" to "99". Whatever reads
            // these fields has to convert the text to a number and handle input that is not a
            // number.
            this.txtPdvDe.Text = "1";
            this.txtPdvDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtPdvDe.Guid = null;
            // txtPdvAte takes the fourth row at y 104. Nothing set on these text boxes restricts
            // what is typed, so a blank box or an upper value below txtPdvDe reaches whatever
            // reads them unchanged.
            this.txtPdvAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.txtPdvAte.BackColor = System.Drawing.SystemColors.Window;
            this.txtPdvAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 104D, 96D, 20D);
            this.txtPdvAte.ForeColor = System.Drawing.Color.Black;
            this.txtPdvAte.Location = new System.Drawing.Point(120, 104);
            this.txtPdvAte.Name = "txtPdvAte";
            this.txtPdvAte.Size = new System.Drawing.Size(96, 20);
            this.txtPdvAte.Text = "99";
            this.txtPdvAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txtPdvAte.Guid = null;
            // ButtonControl1 sits in the label column at x 8 and y 200, and ButtonControl2 sits in
            // the input column at x 120. Both are 96 by 24, so the two buttons line up under the
            // two columns of the grid.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 200D, 96D, 24D);
            // DialogResult OK closes the dialog as accepted, and the Click handler also runs on
            // that press.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Guid = "f0c071c52c0e462c964eab85de4bb3b5";
            this.ButtonControl1.Location = new System.Drawing.Point(8, 200);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand marks the letter after it as the access key, so Alt+O presses the
            // button, and the ampersand itself is not displayed.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Image = null;
            // The handler is added with +=. The Components lists further down are cleared before
            // being filled, but event subscriptions are not cleared. Each further run of this
            // method on the same report therefore adds one more call per click. The same holds for
            // every GetValue, cross-value, hyperlink, Connecting and EndRender subscription in
            // this method.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel set to true makes Esc trigger this button, and its DialogResult of Cancel
            // closes the form as dismissed.
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 200D, 96D, 24D);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Guid = "7d9f46c6965241f2a5ff1742e969b8a8";
            this.ButtonControl2.Location = new System.Drawing.Point(120, 200);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes Alt+C the access key for this button, alongside Esc from its
            // Cancel setting.
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Image = null;
            // Whether the per-rate summary page is printed depends on this checkbox, which is read
            // elsewhere.
            this.chkRelAliq = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.chkRelAliq.BackColor = System.Drawing.SystemColors.Control;
            // At x 8 and 216 wide, the checkbox ends at 224, so it spans both the label column and
            // the input column because its caption is longer than one 96-unit cell. It sits at y
            // 152. That is a 28-unit gap below the last input, which ends at 104 plus 20, so 124,
            // and wider than the usual 32 pitch.
            this.chkRelAliq.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 152D, 216D, 24D);
            this.chkRelAliq.ForeColor = System.Drawing.Color.Black;
            this.chkRelAliq.Location = new System.Drawing.Point(8, 152);
            this.chkRelAliq.Name = "chkRelAliq";
            this.chkRelAliq.Size = new System.Drawing.Size(216, 24);
            this.chkRelAliq.Text = "Resumo de Totalizadores por Alíquotas";
            this.chkRelAliq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.chkRelAliq.Guid = null;
            this.Form1.ExcelSheetValue = null;
            // Form1 uses the same 8-point font as its controls. The twelve dialog controls are
            // attached to Form1 further down as both Page and Parent, and Form1 itself is one of
            // the four entries in Pages.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // RelatorioCST
            this.RelatorioCST = new Stimulsoft.Report.Components.StiPage();
            // RelatorioCST holds three components, added at the end of this method in this order:
            // PageHeaderBand3, the docked title Text20 and the docked cross-tab CrossTab3. Its
            // page size and margins use the same units as every ClientRectangle on this page.
            this.RelatorioCST.Guid = "4c48e025918642c9bbbafe1a9eedd853";
            this.RelatorioCST.Name = "RelatorioCST";
            // Landscape on a 29.7 by 21 page, with 1 unit margins on every side (set further
            // below), leaves 27.7 of usable width. That is the width given to PageHeaderBand3 and
            // Text20.
            this.RelatorioCST.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            // The page also has 1-unit top and bottom margins, so a height of 21 leaves 19 of
            // usable height. CrossTab3 is placed from y 4.2 with a height of 14.8, so it ends
            // exactly at 19.
            this.RelatorioCST.PageHeight = 21D;
            this.RelatorioCST.PageWidth = 29.7D;
            // Sides None means no page border is drawn, so the width of 2 and the other border
            // arguments have no visible effect unless sides are added.
            this.RelatorioCST.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.RelatorioCST.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // A page header band prints at the top of every page of RelatorioCST. The caption and
            // value texts inside it therefore repeat when the cross-tab runs onto more than one
            // page.
            this.PageHeaderBand3 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            // The width of 27.7 equals the page width minus the left and right margins. Widening
            // it would push content past the printable area.
            this.PageHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 27.7D, 2.6D);
            this.PageHeaderBand3.Guid = "764692150f304bb8ba73cea5049c7410";
            this.PageHeaderBand3.Name = "PageHeaderBand3";
            // Like the page, the band has no border sides and a transparent fill. The only line
            // drawn inside it comes from Container3.
            this.PageHeaderBand3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.PageHeaderBand3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Text21 is right-aligned in a 4-wide box from x 9.6 to 13.6, on the same y 1 line as
            // Text24, which ends at 9.2. Unlike most of its neighbours, it sets no Type.
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.6D, 1D, 4D, 0.4D);
            this.Text21.Guid = "a9413a4e4ee64fc19481460b75160560";
            this.Text21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text21.Name = "Text21";
            // Text21's text comes from its GetValue handler at render time, and every text in this
            // band follows that pattern. Changing what a header shows therefore means changing the
            // handler, not this setup.
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text21.Font = new System.Drawing.Font("Arial", 8F);
            this.Text21.Interaction = null;
            // Zero margins let the text touch the edges of its box. That is why neighbouring boxes
            // keep small gaps: Text25 ends at x 2 and Text32 starts at 2.2, and Text24 ends at 9.2
            // while Text21 starts at 9.6.
            this.Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The StiTextOptions arguments are right-to-left, line limit, word wrap, rotation
            // angle, hotkey prefix and trimming. Here all are off, so the text is drawn unrotated
            // on one line. Because HotkeyPrefix is None, an ampersand in the value is shown
            // literally.
            this.Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            // Text22 is the top-left title, 15.6 wide and 0.8 high, with the largest font in the
            // band (15.75 bold) and centred vertically. Text38 fills the rest of that strip, from
            // x 15.6 to 19.0.
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 15.6D, 0.8D);
            this.Text22.Guid = "7ce3d720bf63460dbe6c8a620627e6de";
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            // Expression type means the shown value comes from the GetValue handler, not from a
            // data column binding.
            this.Text22.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text22.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.Text22.Interaction = null;
            this.Text22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Among the header texts, only Text22 has the word-wrap flag of StiTextOptions set to
            // true. A long value therefore wraps inside its 15.6 by 0.8 box instead of staying on
            // one line.
            this.Text22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            // Text24 and Text39 share x 0 and a width of 9.2. They stack at y 1 and y 1.4, each
            // 0.4 high, giving two plain 8-point lines under the title that end at 1.8, where the
            // rule is drawn.
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1D, 9.2D, 0.4D);
            this.Text24.Guid = "844f252be13647ffb438310098686b2c";
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 8F);
            this.Text24.Interaction = null;
            this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Container3 = new Stimulsoft.Report.Components.StiContainer();
            // With zero height and only a top border, this container draws a horizontal rule at y
            // 1.8 across the header.
            this.Container3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.8D, 19.2D, 0D);
            this.Container3.Guid = "51a3ea6e97324e3896a475f43a2a2359";
            this.Container3.Name = "Container3";
            // Only the Top side is set, 1 wide, and that side is what draws the rule. Its width of
            // 19.2 makes it end 0.2 past the 19.0 right edge of the texts below it.
            this.Container3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Container3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Container3.Interaction = null;
            // Text25 is a bold caption, 2 wide at y 1.8. Text32 is its plain value cell, starting
            // at x 2.2 and 16.8 wide, so the pair ends at 19.0. That is the same right edge as
            // Text36, Text37 and Text38.
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.8D, 2D, 0.4D);
            this.Text25.Guid = "c60f9206d5a8449b9c0b390aadbcec3e";
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text25.Interaction = null;
            this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2D, 1.8D, 16.8D, 0.4D);
            this.Text32.Guid = "0ee3f379ef524d8e88b8384d359fbb5b";
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text32.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text32.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text32.Font = new System.Drawing.Font("Arial", 8F);
            this.Text32.Interaction = null;
            this.Text32.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text32.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // The next four texts form the last header row at y 2.2, each 0.4 high, so they end at
            // 2.6, the band's height. They are bold caption Text33 (0 to 2), value Text34 (2.2 to
            // 15.0), bold caption Text35 (15.2 to 16.2) and right-aligned value Text36 (16.2 to
            // 19.0). Captions are bold and values are plain throughout the band.
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.2D, 2D, 0.4D);
            this.Text33.Guid = "d99b27803c1d4ef1b220a20f8c246172";
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            this.Text33.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text33.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text33.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text33.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text33.Interaction = null;
            this.Text33.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text33.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text33.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2D, 2.2D, 12.8D, 0.4D);
            this.Text34.Guid = "4d3f4f7b7c0342d88b08a6dcf42e3679";
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            // DataColumn type marks this as bound to a data field, but the text still comes
            // through its GetValue handler.
            this.Text34.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text34.Font = new System.Drawing.Font("Arial", 8F);
            this.Text34.Interaction = null;
            this.Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2D, 2.2D, 1D, 0.4D);
            this.Text35.Guid = "a1f7e3ba597e497d962679247e751f16";
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text35.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text35.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text35.Interaction = null;
            this.Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text36 is right-aligned, so its value ends on the 19.0 edge, in line with the
            // right-aligned Text37 and Text38 above it.
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.2D, 2.2D, 2.8D, 0.4D);
            this.Text36.Guid = "c828f7d9bb07490f80287a22cb665c7f";
            this.Text36.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text36.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text36.Font = new System.Drawing.Font("Arial", 8F);
            this.Text36.Interaction = null;
            this.Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text37 spans x 16 to 19 and y 0.8 to 1.4, directly under Text38. Bottom alignment
            // puts its bold text on the lower edge of that box, at the same 1.4 line where Text24
            // ends on the left.
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0.8D, 3D, 0.6D);
            this.Text37.Guid = "19cea121ed394b3d9d05bb93afe6b203";
            this.Text37.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text37.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text37.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text37.Interaction = null;
            this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // Text38 shares the top strip (y 0 to 0.8) with Text22 and, like it, is centred
            // vertically. The two read as one line: the title on the left and right-aligned bold
            // text on the right.
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6D, 0D, 3.4D, 0.8D);
            this.Text38.Guid = "2182242490c444b190f4f92b5606651a";
            this.Text38.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            // Text38 can be a link. Its target comes from the handler, evaluated per render.
            this.Text38.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text38__GetHyperlink);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text38.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text38.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text38.Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.4D, 9.2D, 0.4D);
            this.Text39.Guid = "d6e61e65cd8446c585889bc8c6d51661";
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text39.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text39.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text39.Font = new System.Drawing.Font("Arial", 8F);
            this.Text39.Interaction = null;
            this.Text39.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text39.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.PageHeaderBand3.Interaction = null;
            // Text20 spans the full usable width of 27.7 and is centred, so its 12-point bold text
            // is centred at 13.85 on the page. The header texts, by contrast, all stay within the
            // first 19.2 units.
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.4D, 27.7D, 0.8D);
            // Docked to the top, this title stacks under the page header band, and the left-docked
            // cross-tab fills the space below it.
            this.Text20.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Text20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text20.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Text20.Guid = null;
            this.Text20.Interaction = null;
            this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3 groups the rows of Totalizadores. Its row levels are DTEMISSAO, then
            // NUMSERIE, and its column levels are TOTALIZADOR, PERCENTUAL and CST, with one
            // summary cell over VLRTOTAL. Each level, total, title and summary is a separate
            // component below, placed inside the cross-tab by its own ClientRectangle.
            this.CrossTab3 = new Stimulsoft.Report.CrossTab.StiCrossTab();
            // CanShrink lets the component end above its 14.8 design height when the generated
            // table needs less room, so no empty space is reserved below a short table.
            this.CrossTab3.CanShrink = true;
            // Inside this box, the designed cells reach x 8.64, the right edge of
            // CrossTab3_ColTotal1 and CrossTab3_RightTitle, and y 3.7, the bottom of
            // CrossTab3_RowTotal1. Both lie well within the 11.4 by 14.8 box.
            this.CrossTab3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.2D, 11.4D, 14.8D);
            this.CrossTab3.CrossTabStyleIndex = 1;
            this.CrossTab3.DataRelationName = "";
            // This must name the registered data source exactly. The columns aliased below
            // (DTEMISSAO, NUMSERIE, TOTALIZADOR, PERCENTUAL, CST, VLRTOTAL) come from its column
            // list.
            this.CrossTab3.DataSourceName = "Totalizadores";
            // Docking left anchors the table to the page edge. The 11.4 width is only the design
            // size, since CanShrink and the generated columns decide the printed width.
            this.CrossTab3.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.CrossTab3.EmptyValue = "";
            // KeepCrossTabTogether asks the engine to avoid splitting the table across a page
            // break where it can.
            this.CrossTab3.KeepCrossTabTogether = true;
            this.CrossTab3.Name = "CrossTab3";
            // With PrintIfEmpty false, the cross-tab is left out entirely when the Totalizadores
            // source returns no rows, and only the headers print.
            this.CrossTab3.PrintIfEmpty = false;
            // An empty Sort array means no extra sort is applied beyond the cross-tab's own
            // grouping.
            this.CrossTab3.Sort = new string[0];
            this.CrossTab3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.CrossTab3_RowTotal2 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
            // CrossTab3_RowTotal2 sits directly under CrossTab3_Row2, since 2.1 plus 0.6 is 2.7,
            // with the same x of 1.8 and width of 2. It uses a bold 9.75-point font and is the
            // only bold cell in the table.
            this.CrossTab3_RowTotal2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 2.7D, 2D, 0.6D);
            this.CrossTab3_RowTotal2.Guid = "fa02e93468fc4ebf9294acdd24413bcf";
            this.CrossTab3_RowTotal2.Name = "CrossTab3_RowTotal2";
            this.CrossTab3_RowTotal2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_RowTotal2__GetValue);
            // Every cell in this cross-tab draws all four border sides, 1 wide, in ARGB 255, 69,
            // 69, 69, a dark grey. Adjacent cells therefore share visible grid lines.
            this.CrossTab3_RowTotal2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // Total cells use a light grey fill (219, 219, 219). Header and title cells use
            // DarkGray with near-black text (19, 19, 19), and the summary cell is white. The fill
            // alone is enough to tell totals, headers and data apart.
            this.CrossTab3_RowTotal2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(219)), ((System.Byte)(219)), ((System.Byte)(219))));
            this.CrossTab3_RowTotal2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CrossTab3_RowTotal2.Interaction = null;
            this.CrossTab3_RowTotal2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_RowTotal2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.CrossTab3_RowTotal2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.CrossTab3_ColTotal2 = new Stimulsoft.Report.CrossTab.StiCrossColumnTotal();
            // This total has zero size because its column level hides its total. Giving it a size
            // here without enabling ShowTotal on CrossTab3_Column2 would not make it print.
            this.CrossTab3_ColTotal2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.56D, 1.05D, 0D, 0D);
            this.CrossTab3_ColTotal2.Guid = "92029b952a074cdaa594c19046c1dc8b";
            this.CrossTab3_ColTotal2.Name = "CrossTab3_ColTotal2";
            this.CrossTab3_ColTotal2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_ColTotal2__GetValue);
            this.CrossTab3_ColTotal2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_ColTotal2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(219)), ((System.Byte)(219)), ((System.Byte)(219))));
            this.CrossTab3_ColTotal2.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_ColTotal2.Interaction = null;
            this.CrossTab3_ColTotal2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_ColTotal2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.CrossTab3_ColTotal2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_ColTotal1 starts at x 6.56, the right edge of the column cells (3.85 plus
            // 2.71). Its height of 1.6 covers all three column levels (0.6 plus 0.6 plus 0.4). The
            // grand-total column therefore stands beside the whole header stack and ends at 8.64.
            this.CrossTab3_ColTotal1 = new Stimulsoft.Report.CrossTab.StiCrossColumnTotal();
            this.CrossTab3_ColTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.56D, 0.45D, 2.08D, 1.6D);
            this.CrossTab3_ColTotal1.Guid = "0334cdff249e4460871f1c5d3102ca9c";
            this.CrossTab3_ColTotal1.Name = "CrossTab3_ColTotal1";
            this.CrossTab3_ColTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_ColTotal1__GetValue);
            this.CrossTab3_ColTotal1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_ColTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(219)), ((System.Byte)(219)), ((System.Byte)(219))));
            this.CrossTab3_ColTotal1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.CrossTab3_ColTotal1.Interaction = null;
            this.CrossTab3_ColTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_ColTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.CrossTab3_ColTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_Row1_Title occupies x 0 to 1.8, the width of CrossTab3_Row1. It uses the
            // same y 0.45 to 2.05 band as the column header stack, so the row captions and column
            // headers form one header block.
            this.CrossTab3_Row1_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.CrossTab3_Row1_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.45D, 1.8D, 1.6D);
            this.CrossTab3_Row1_Title.Guid = "570676c80e864d5f9886d9325be97843";
            this.CrossTab3_Row1_Title.Name = "CrossTab3_Row1_Title";
            this.CrossTab3_Row1_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Row1_Title__GetValue);
            this.CrossTab3_Row1_Title.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // TypeOfComponent ties this title to the CrossTab3_Row1 row level by name. Renaming
            // that row requires updating this string.
            this.CrossTab3_Row1_Title.TypeOfComponent = "Row:CrossTab3_Row1";
            this.CrossTab3_Row1_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_Row1_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_Row1_Title.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_Row1_Title.Interaction = null;
            this.CrossTab3_Row1_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Row1_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            this.CrossTab3_Row1_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.CrossTab3_ColTotal3 = new Stimulsoft.Report.CrossTab.StiCrossColumnTotal();
            // This is the zero-sized total for the CST level. It stays at zero size for the same
            // reason as CrossTab3_ColTotal2.
            this.CrossTab3_ColTotal3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.56D, 1.65D, 0D, 0D);
            this.CrossTab3_ColTotal3.Guid = "99778aeed6034c7a88fe694e071f9799";
            this.CrossTab3_ColTotal3.Name = "CrossTab3_ColTotal3";
            this.CrossTab3_ColTotal3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_ColTotal3__GetValue);
            this.CrossTab3_ColTotal3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_ColTotal3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(219)), ((System.Byte)(219)), ((System.Byte)(219))));
            this.CrossTab3_ColTotal3.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_ColTotal3.Interaction = null;
            this.CrossTab3_ColTotal3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_ColTotal3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.CrossTab3_ColTotal3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_LeftTitle is 3.8 wide, the two row title widths of 1.8 and 2 combined. It
            // sits on the top strip, y 0 to 0.4, above the row titles, which start at 0.45.
            this.CrossTab3_LeftTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.CrossTab3_LeftTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3.8D, 0.4D);
            this.CrossTab3_LeftTitle.Guid = "cf3b256d819746d995a0694ae4d0d99d";
            this.CrossTab3_LeftTitle.Name = "CrossTab3_LeftTitle";
            this.CrossTab3_LeftTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_LeftTitle__GetValue);
            // The designer identifies the left and right title cells by these TypeOfComponent
            // values.
            this.CrossTab3_LeftTitle.TypeOfComponent = "LeftTitle";
            this.CrossTab3_LeftTitle.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_LeftTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_LeftTitle.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_LeftTitle.Interaction = null;
            this.CrossTab3_LeftTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_LeftTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            this.CrossTab3_LeftTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_RowTotal1 starts at y 3.3, where the CrossTab3_Row1 block ends (2.1 plus
            // 1.2). It is 3.8 wide, spanning both row header columns, and forms the bottom line of
            // the table below every date block.
            this.CrossTab3_RowTotal1 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
            this.CrossTab3_RowTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.3D, 3.8D, 0.4D);
            this.CrossTab3_RowTotal1.Guid = "9d7777ec244746eca4010d113458f7f3";
            this.CrossTab3_RowTotal1.Name = "CrossTab3_RowTotal1";
            this.CrossTab3_RowTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_RowTotal1__GetValue);
            this.CrossTab3_RowTotal1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_RowTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(219)), ((System.Byte)(219)), ((System.Byte)(219))));
            this.CrossTab3_RowTotal1.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_RowTotal1.Interaction = null;
            this.CrossTab3_RowTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_RowTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.CrossTab3_RowTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_Row2_Title covers x 1.8 to 3.8, next to CrossTab3_Row1_Title, with the
            // same height of 1.6, so the two row titles together fill the width under
            // CrossTab3_LeftTitle.
            this.CrossTab3_Row2_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.CrossTab3_Row2_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 0.45D, 2D, 1.6D);
            this.CrossTab3_Row2_Title.Guid = "307a9fc0c3ee458d9e1be2bc7ffd6e03";
            this.CrossTab3_Row2_Title.Name = "CrossTab3_Row2_Title";
            this.CrossTab3_Row2_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Row2_Title__GetValue);
            // This title is bound to CrossTab3_Row2 by name in the same way.
            this.CrossTab3_Row2_Title.TypeOfComponent = "Row:CrossTab3_Row2";
            this.CrossTab3_Row2_Title.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_Row2_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_Row2_Title.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_Row2_Title.Interaction = null;
            this.CrossTab3_Row2_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Row2_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            this.CrossTab3_Row2_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // The row levels nest DTEMISSAO outer and NUMSERIE inner. The height of 1.2 spans the
            // inner row cell (0.6) plus its subtotal cell (0.6) below it.
            this.CrossTab3_Row1 = new Stimulsoft.Report.CrossTab.StiCrossRow();
            // The Alias repeats the Totalizadores column name that this level stands for.
            // CrossTab3_Row1 is the outer row level: each DTEMISSAO value opens a block that holds
            // its NUMSERIE rows and their subtotal.
            this.CrossTab3_Row1.Alias = "DTEMISSAO";
            this.CrossTab3_Row1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.1D, 1.8D, 1.2D);
            // Each row and column level has two cross-value handlers. GetCrossValue supplies the
            // value the rows are grouped by, and GetDisplayCrossValue supplies what the header
            // cell shows, so grouping and display can differ.
            this.CrossTab3_Row1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Row1__GetDisplayCrossValue);
            this.CrossTab3_Row1.Guid = "6252ae7ad3ff407db6bafafdd53029cd";
            this.CrossTab3_Row1.Name = "CrossTab3_Row1";
            this.CrossTab3_Row1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Row1__GetValue);
            // TotalGuid must equal the Guid of CrossTab3_RowTotal1. The cross-tab uses this string
            // to find the total cell for the date row, so changing either Guid alone unlinks the
            // total.
            this.CrossTab3_Row1.TotalGuid = "9d7777ec244746eca4010d113458f7f3";
            this.CrossTab3_Row1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Row1__GetCrossValue);
            this.CrossTab3_Row1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_Row1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_Row1.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_Row1.Interaction = null;
            this.CrossTab3_Row1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Row1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            // "d" is the short date pattern of the current culture, so the date row header follows
            // the machine's regional settings.
            this.CrossTab3_Row1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.CrossTab3_Row1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_Row2 is the inner row level, 2 wide beside CrossTab3_Row1 and starting at
            // the same y of 2.1. It holds one NUMSERIE cell per row inside each date block.
            this.CrossTab3_Row2 = new Stimulsoft.Report.CrossTab.StiCrossRow();
            this.CrossTab3_Row2.Alias = "NUMSERIE";
            this.CrossTab3_Row2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.8D, 2.1D, 2D, 0.6D);
            this.CrossTab3_Row2.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Row2__GetDisplayCrossValue);
            this.CrossTab3_Row2.Guid = "49643798e3cc4f699fa548521b506a35";
            this.CrossTab3_Row2.Name = "CrossTab3_Row2";
            this.CrossTab3_Row2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Row2__GetValue);
            // This TotalGuid matches the Guid of CrossTab3_RowTotal2, which is the per-date
            // subtotal drawn under each group of NUMSERIE rows. Keep the two values identical.
            this.CrossTab3_Row2.TotalGuid = "fa02e93468fc4ebf9294acdd24413bcf";
            this.CrossTab3_Row2.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Row2__GetCrossValue);
            this.CrossTab3_Row2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_Row2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            // This 9.75-point font is the spelled-out Font constructor with GraphicsUnit.Point and
            // character set 0. The same form is used by the column levels and the summary cell.
            this.CrossTab3_Row2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CrossTab3_Row2.Interaction = null;
            this.CrossTab3_Row2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Row2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            this.CrossTab3_Row2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // The column levels nest in the order TOTALIZADOR, PERCENTUAL, CST, top to bottom (y
            // positions 0.45, 1.05, 1.65). Reordering their y positions or the entries in
            // Components changes the header hierarchy.
            this.CrossTab3_Column1 = new Stimulsoft.Report.CrossTab.StiCrossColumn();
            // CrossTab3_Column1 starts at x 3.85, 0.05 after the 3.8 right edge of the row
            // headers. All three column levels and CrossTab3_Sum1 share the width of 2.71, so
            // header cells and data cells line up vertically.
            this.CrossTab3_Column1.Alias = "TOTALIZADOR";
            this.CrossTab3_Column1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.85D, 0.45D, 2.71D, 0.6D);
            this.CrossTab3_Column1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Column1__GetDisplayCrossValue);
            this.CrossTab3_Column1.Guid = "5b533557fdfb41e8847a13b45cf836af";
            this.CrossTab3_Column1.Name = "CrossTab3_Column1";
            this.CrossTab3_Column1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Column1__GetValue);
            // This TotalGuid points to CrossTab3_ColTotal1 by Guid. That cell is the only visible
            // column total, and it sums across all TOTALIZADOR values.
            this.CrossTab3_Column1.TotalGuid = "0334cdff249e4460871f1c5d3102ca9c";
            this.CrossTab3_Column1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Column1__GetCrossValue);
            this.CrossTab3_Column1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_Column1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_Column1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CrossTab3_Column1.Interaction = null;
            this.CrossTab3_Column1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Column1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            this.CrossTab3_Column1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_Column2 is the middle column level, placed 0.6 below the first at y 1.05,
            // so each TOTALIZADOR header is split into PERCENTUAL headers beneath it.
            this.CrossTab3_Column2 = new Stimulsoft.Report.CrossTab.StiCrossColumn();
            this.CrossTab3_Column2.Alias = "PERCENTUAL";
            this.CrossTab3_Column2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.85D, 1.05D, 2.71D, 0.6D);
            this.CrossTab3_Column2.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Column2__GetDisplayCrossValue);
            this.CrossTab3_Column2.Guid = "5304ee179ea7451982b955e07087a638";
            this.CrossTab3_Column2.Name = "CrossTab3_Column2";
            this.CrossTab3_Column2.ShowTotal = false;
            this.CrossTab3_Column2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Column2__GetValue);
            // ShowTotal is false, but the TotalGuid must still resolve to CrossTab3_ColTotal2.
            // That total cell has zero width and height, so nothing is drawn for it.
            this.CrossTab3_Column2.TotalGuid = "92029b952a074cdaa594c19046c1dc8b";
            this.CrossTab3_Column2.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Column2__GetCrossValue);
            this.CrossTab3_Column2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_Column2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_Column2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CrossTab3_Column2.Interaction = null;
            this.CrossTab3_Column2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Column2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            // The percentage uses the same separators as the sums, with a "%" suffix and 2
            // decimals.
            this.CrossTab3_Column2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiPercentageFormatService(1, 1, ",", 2, ".", 3, "%", true, false, " ");
            this.CrossTab3_Column2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_Column3 is the lowest level, at y 1.65. It is only 0.4 high and uses a
            // 9-point font, smaller than the 0.6 height and 9.75 font of the two levels above. Its
            // bottom at 2.05 is where the header stack ends.
            this.CrossTab3_Column3 = new Stimulsoft.Report.CrossTab.StiCrossColumn();
            this.CrossTab3_Column3.Alias = "CST";
            this.CrossTab3_Column3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.85D, 1.65D, 2.71D, 0.4D);
            this.CrossTab3_Column3.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Column3__GetDisplayCrossValue);
            this.CrossTab3_Column3.Guid = "2230dd4363024dbfae40cfa8a16e878e";
            this.CrossTab3_Column3.Name = "CrossTab3_Column3";
            this.CrossTab3_Column3.ShowTotal = false;
            this.CrossTab3_Column3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Column3__GetValue);
            // Like PERCENTUAL, the CST level keeps a linked, zero-sized total
            // (CrossTab3_ColTotal3) with ShowTotal off. The only column total that prints comes
            // from the TOTALIZADOR level.
            this.CrossTab3_Column3.TotalGuid = "99778aeed6034c7a88fe694e071f9799";
            this.CrossTab3_Column3.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Column3__GetCrossValue);
            this.CrossTab3_Column3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_Column3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_Column3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CrossTab3_Column3.Interaction = null;
            this.CrossTab3_Column3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Column3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            this.CrossTab3_Column3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_Sum1 sits where the column width meets the inner row height. It is at x
            // 3.85 with a width of 2.71, and at y 2.1 with a height of 0.6, the same y and height
            // as CrossTab3_Row2.
            this.CrossTab3_Sum1 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
            this.CrossTab3_Sum1.Alias = "VLRTOTAL";
            this.CrossTab3_Sum1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.85D, 2.1D, 2.71D, 0.6D);
            this.CrossTab3_Sum1.Guid = "2784dddc1f7c424d95862e989a60c918";
            // HideZeros is false, so a cell with no sales still shows a formatted zero instead of
            // being left blank.
            this.CrossTab3_Sum1.HideZeros = false;
            this.CrossTab3_Sum1.Name = "CrossTab3_Sum1";
            this.CrossTab3_Sum1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_Sum1__GetValue);
            this.CrossTab3_Sum1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.CrossTab3_Sum1__GetCrossValue);
            // StiAdvancedBorder gives each side its own colour, width and style. All four sides
            // are set identically here, dark grey 69 at width 1, so the data cell shows the same
            // grid lines as the StiBorder cells around it.
            this.CrossTab3_Sum1.Border = new Stimulsoft.Base.Drawing.StiAdvancedBorder(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(140)), ((System.Byte)(140)), ((System.Byte)(140)))));
            this.CrossTab3_Sum1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
            this.CrossTab3_Sum1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.CrossTab3_Sum1.Interaction = null;
            this.CrossTab3_Sum1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_Sum1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The sums use comma as the decimal separator, 2 decimals, and dot as the group
            // separator with group size 3. For example, 1234567.5 prints as 1.234.567,50.
            this.CrossTab3_Sum1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.CrossTab3_Sum1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3_RightTitle spans x 3.85 to 8.64 (3.85 plus 4.79), the full width of the
            // column cells plus the grand-total column. It sits on the same top strip as
            // CrossTab3_LeftTitle.
            this.CrossTab3_RightTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.CrossTab3_RightTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.85D, 0D, 4.79D, 0.4D);
            this.CrossTab3_RightTitle.Guid = "ffbd67c897e0439c81bb86cc7b7698bf";
            this.CrossTab3_RightTitle.Name = "CrossTab3_RightTitle";
            this.CrossTab3_RightTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.CrossTab3_RightTitle__GetValue);
            this.CrossTab3_RightTitle.TypeOfComponent = "RightTitle";
            this.CrossTab3_RightTitle.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(69)), ((System.Byte)(69)), ((System.Byte)(69))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.CrossTab3_RightTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.DarkGray);
            this.CrossTab3_RightTitle.Font = new System.Drawing.Font("Arial", 8F);
            this.CrossTab3_RightTitle.Interaction = null;
            this.CrossTab3_RightTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.CrossTab3_RightTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(19)), ((System.Byte)(19)), ((System.Byte)(19))));
            this.CrossTab3_RightTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // CrossTab3 itself has a null Guid. Only its cells use Guids, since the TotalGuid
            // links point at cells.
            this.CrossTab3.Guid = null;
            this.CrossTab3.Interaction = null;
            this.RelatorioCST.ExcelSheetValue = null;
            this.RelatorioCST.Interaction = null;
            // All four margins are 1. The width of 29.7 minus 2 gives the usable 27.7, and the
            // height of 21 minus 2 gives the 19 to which the header, title and cross-tab are
            // sized.
            this.RelatorioCST.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.RelatorioCST_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // The watermark uses a 100-point font and no image. It is attached to the page further
            // down through RelatorioCST.Watermark, after the page has been created.
            this.RelatorioCST_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.RelatorioCST_Watermark.Image = null;
            // An alpha of 50 makes any watermark text faint black so it does not hide the report
            // content.
            this.RelatorioCST_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // One StiPrinterSettings object serves the whole report, not only RelatorioCST.
            this.Relatório_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report takes the printer settings object created on the previous line, so both
            // names refer to the same settings.
            this.PrinterSettings = this.Relatório_PrinterSettings;
            // Each page gets itself as Page and this report as Report. Each child then gets its
            // page and its direct container. Resumo's header texts and Container1 point to
            // PageHeaderBand1. Text15 and CrossTab1 point straight to the page, like Text20 and
            // CrossTab3 on RelatorioCST.
            this.Resumo.Page = this.Resumo;
            this.Resumo.Report = this;
            this.Resumo.Watermark = this.Resumo_Watermark;
            this.PageHeaderBand1.Page = this.Resumo;
            this.PageHeaderBand1.Parent = this.Resumo;
            this.Text1.Page = this.Resumo;
            this.Text1.Parent = this.PageHeaderBand1;
            this.Text2.Page = this.Resumo;
            this.Text2.Parent = this.PageHeaderBand1;
            this.Text3.Page = this.Resumo;
            this.Text3.Parent = this.PageHeaderBand1;
            this.Container1.Page = this.Resumo;
            this.Container1.Parent = this.PageHeaderBand1;
            this.Text4.Page = this.Resumo;
            this.Text4.Parent = this.PageHeaderBand1;
            this.Text5.Page = this.Resumo;
            this.Text5.Parent = this.PageHeaderBand1;
            this.Text9.Page = this.Resumo;
            this.Text9.Parent = this.PageHeaderBand1;
            this.Text10.Page = this.Resumo;
            this.Text10.Parent = this.PageHeaderBand1;
            this.Text11.Page = this.Resumo;
            this.Text11.Parent = this.PageHeaderBand1;
            this.Text12.Page = this.Resumo;
            this.Text12.Parent = this.PageHeaderBand1;
            this.Text13.Page = this.Resumo;
            this.Text13.Parent = this.PageHeaderBand1;
            this.Text14.Page = this.Resumo;
            this.Text14.Parent = this.PageHeaderBand1;
            this.Text19.Page = this.Resumo;
            this.Text19.Parent = this.PageHeaderBand1;
            this.Text15.Page = this.Resumo;
            this.Text15.Parent = this.Resumo;
            // CrossTab1 has eleven parts: two row levels, one column level, one summary, two row
            // totals, one column total, two row titles, and the left and right titles. Each part
            // names Resumo as Page and CrossTab1 as Parent.
            this.CrossTab1.Page = this.Resumo;
            this.CrossTab1.Parent = this.Resumo;
            this.CrossTab1_RowTotal2.Page = this.Resumo;
            this.CrossTab1_RowTotal2.Parent = this.CrossTab1;
            this.CrossTab1_ColTotal1.Page = this.Resumo;
            this.CrossTab1_ColTotal1.Parent = this.CrossTab1;
            this.CrossTab1_Row1_Title.Page = this.Resumo;
            this.CrossTab1_Row1_Title.Parent = this.CrossTab1;
            this.CrossTab1_LeftTitle.Page = this.Resumo;
            this.CrossTab1_LeftTitle.Parent = this.CrossTab1;
            this.CrossTab1_RowTotal1.Page = this.Resumo;
            this.CrossTab1_RowTotal1.Parent = this.CrossTab1;
            this.CrossTab1_Row2_Title.Page = this.Resumo;
            this.CrossTab1_Row2_Title.Parent = this.CrossTab1;
            this.CrossTab1_Row1.Page = this.Resumo;
            this.CrossTab1_Row1.Parent = this.CrossTab1;
            this.CrossTab1_Row2.Page = this.Resumo;
            this.CrossTab1_Row2.Parent = this.CrossTab1;
            this.CrossTab1_Column1.Page = this.Resumo;
            this.CrossTab1_Column1.Parent = this.CrossTab1;
            this.CrossTab1_Sum1.Page = this.Resumo;
            this.CrossTab1_Sum1.Parent = this.CrossTab1;
            this.CrossTab1_RightTitle.Page = this.Resumo;
            this.CrossTab1_RightTitle.Parent = this.CrossTab1;
            // RelatorioAliquota repeats the structure of Resumo with PageHeaderBand2, Text16 and
            // CrossTab2. CrossTab2 has thirteen parts because it has two column levels, and each
            // level has its own column total (CrossTab2_ColTotal1 and CrossTab2_ColTotal2).
            this.RelatorioAliquota.Page = this.RelatorioAliquota;
            this.RelatorioAliquota.Report = this;
            this.RelatorioAliquota.Watermark = this.RelatorioAliquota_Watermark;
            this.PageHeaderBand2.Page = this.RelatorioAliquota;
            this.PageHeaderBand2.Parent = this.RelatorioAliquota;
            this.Text6.Page = this.RelatorioAliquota;
            this.Text6.Parent = this.PageHeaderBand2;
            this.Text7.Page = this.RelatorioAliquota;
            this.Text7.Parent = this.PageHeaderBand2;
            this.Text8.Page = this.RelatorioAliquota;
            this.Text8.Parent = this.PageHeaderBand2;
            this.Container2.Page = this.RelatorioAliquota;
            this.Container2.Parent = this.PageHeaderBand2;
            this.Text17.Page = this.RelatorioAliquota;
            this.Text17.Parent = this.PageHeaderBand2;
            this.Text23.Page = this.RelatorioAliquota;
            this.Text23.Parent = this.PageHeaderBand2;
            this.Text26.Page = this.RelatorioAliquota;
            this.Text26.Parent = this.PageHeaderBand2;
            this.Text27.Page = this.RelatorioAliquota;
            this.Text27.Parent = this.PageHeaderBand2;
            this.Text28.Page = this.RelatorioAliquota;
            this.Text28.Parent = this.PageHeaderBand2;
            this.Text29.Page = this.RelatorioAliquota;
            this.Text29.Parent = this.PageHeaderBand2;
            this.Text30.Page = this.RelatorioAliquota;
            this.Text30.Parent = this.PageHeaderBand2;
            this.Text31.Page = this.RelatorioAliquota;
            this.Text31.Parent = this.PageHeaderBand2;
            this.Text18.Page = this.RelatorioAliquota;
            this.Text18.Parent = this.PageHeaderBand2;
            this.Text16.Page = this.RelatorioAliquota;
            this.Text16.Parent = this.RelatorioAliquota;
            this.CrossTab2.Page = this.RelatorioAliquota;
            this.CrossTab2.Parent = this.RelatorioAliquota;
            this.CrossTab2_Row1_Title.Page = this.RelatorioAliquota;
            this.CrossTab2_Row1_Title.Parent = this.CrossTab2;
            this.CrossTab2_RowTotal2.Page = this.RelatorioAliquota;
            this.CrossTab2_RowTotal2.Parent = this.CrossTab2;
            this.CrossTab2_ColTotal2.Page = this.RelatorioAliquota;
            this.CrossTab2_ColTotal2.Parent = this.CrossTab2;
            this.CrossTab2_ColTotal1.Page = this.RelatorioAliquota;
            this.CrossTab2_ColTotal1.Parent = this.CrossTab2;
            this.CrossTab2_LeftTitle.Page = this.RelatorioAliquota;
            this.CrossTab2_LeftTitle.Parent = this.CrossTab2;
            this.CrossTab2_RowTotal1.Page = this.RelatorioAliquota;
            this.CrossTab2_RowTotal1.Parent = this.CrossTab2;
            this.CrossTab2_Row2_Title.Page = this.RelatorioAliquota;
            this.CrossTab2_Row2_Title.Parent = this.CrossTab2;
            this.CrossTab2_Row1.Page = this.RelatorioAliquota;
            this.CrossTab2_Row1.Parent = this.CrossTab2;
            this.CrossTab2_Row2.Page = this.RelatorioAliquota;
            this.CrossTab2_Row2.Parent = this.CrossTab2;
            this.CrossTab2_Column1.Page = this.RelatorioAliquota;
            this.CrossTab2_Column1.Parent = this.CrossTab2;
            this.CrossTab2_Column2.Page = this.RelatorioAliquota;
            this.CrossTab2_Column2.Parent = this.CrossTab2;
            this.CrossTab2_Sum1.Page = this.RelatorioAliquota;
            this.CrossTab2_Sum1.Parent = this.CrossTab2;
            this.CrossTab2_RightTitle.Page = this.RelatorioAliquota;
            this.CrossTab2_RightTitle.Parent = this.CrossTab2;
            // Form1 is wired the same way: the form is its own Page and Report is this report. All
            // twelve dialog controls name Form1 as both Page and Parent, because the form has no
            // bands.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.lblPdvDe.Page = this.Form1;
            this.lblPdvDe.Parent = this.Form1;
            this.lblPdvAte.Page = this.Form1;
            this.lblPdvAte.Parent = this.Form1;
            this.txtPdvDe.Page = this.Form1;
            this.txtPdvDe.Parent = this.Form1;
            this.txtPdvAte.Page = this.Form1;
            this.txtPdvAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.chkRelAliq.Page = this.Form1;
            this.chkRelAliq.Parent = this.Form1;
            // Every component gets its owning page and its direct parent. Texts inside a band list
            // the band as Parent but still list the page as Page.
            this.RelatorioCST.Page = this.RelatorioCST;
            this.RelatorioCST.Report = this;
            this.RelatorioCST.Watermark = this.RelatorioCST_Watermark;
            // PageHeaderBand3 is a direct child of the page. Its thirteen children, Container3
            // included, name the band as Parent, which matches the list the band receives further
            // down.
            this.PageHeaderBand3.Page = this.RelatorioCST;
            this.PageHeaderBand3.Parent = this.RelatorioCST;
            this.Text21.Page = this.RelatorioCST;
            this.Text21.Parent = this.PageHeaderBand3;
            this.Text22.Page = this.RelatorioCST;
            this.Text22.Parent = this.PageHeaderBand3;
            this.Text24.Page = this.RelatorioCST;
            this.Text24.Parent = this.PageHeaderBand3;
            this.Container3.Page = this.RelatorioCST;
            this.Container3.Parent = this.PageHeaderBand3;
            this.Text25.Page = this.RelatorioCST;
            this.Text25.Parent = this.PageHeaderBand3;
            this.Text32.Page = this.RelatorioCST;
            this.Text32.Parent = this.PageHeaderBand3;
            this.Text33.Page = this.RelatorioCST;
            this.Text33.Parent = this.PageHeaderBand3;
            this.Text34.Page = this.RelatorioCST;
            this.Text34.Parent = this.PageHeaderBand3;
            this.Text35.Page = this.RelatorioCST;
            this.Text35.Parent = this.PageHeaderBand3;
            this.Text36.Page = this.RelatorioCST;
            this.Text36.Parent = this.PageHeaderBand3;
            this.Text37.Page = this.RelatorioCST;
            this.Text37.Parent = this.PageHeaderBand3;
            this.Text38.Page = this.RelatorioCST;
            this.Text38.Parent = this.PageHeaderBand3;
            this.Text39.Page = this.RelatorioCST;
            this.Text39.Parent = this.PageHeaderBand3;
            // Text20 names the page itself as Parent, not the band, so it is laid out on the page
            // next to CrossTab3 rather than inside the header.
            this.Text20.Page = this.RelatorioCST;
            this.Text20.Parent = this.RelatorioCST;
            // CrossTab3 is a direct child of RelatorioCST, and its fifteen cells name CrossTab3 as
            // Parent. This keeps each Parent in step with the Components list the cell belongs to.
            this.CrossTab3.Page = this.RelatorioCST;
            this.CrossTab3.Parent = this.RelatorioCST;
            this.CrossTab3_RowTotal2.Page = this.RelatorioCST;
            this.CrossTab3_RowTotal2.Parent = this.CrossTab3;
            this.CrossTab3_ColTotal2.Page = this.RelatorioCST;
            this.CrossTab3_ColTotal2.Parent = this.CrossTab3;
            this.CrossTab3_ColTotal1.Page = this.RelatorioCST;
            this.CrossTab3_ColTotal1.Parent = this.CrossTab3;
            this.CrossTab3_Row1_Title.Page = this.RelatorioCST;
            this.CrossTab3_Row1_Title.Parent = this.CrossTab3;
            this.CrossTab3_ColTotal3.Page = this.RelatorioCST;
            this.CrossTab3_ColTotal3.Parent = this.CrossTab3;
            this.CrossTab3_LeftTitle.Page = this.RelatorioCST;
            this.CrossTab3_LeftTitle.Parent = this.CrossTab3;
            this.CrossTab3_RowTotal1.Page = this.RelatorioCST;
            this.CrossTab3_RowTotal1.Parent = this.CrossTab3;
            this.CrossTab3_Row2_Title.Page = this.RelatorioCST;
            this.CrossTab3_Row2_Title.Parent = this.CrossTab3;
            this.CrossTab3_Row1.Page = this.RelatorioCST;
            this.CrossTab3_Row1.Parent = this.CrossTab3;
            this.CrossTab3_Row2.Page = this.RelatorioCST;
            this.CrossTab3_Row2.Parent = this.CrossTab3;
            this.CrossTab3_Column1.Page = this.RelatorioCST;
            this.CrossTab3_Column1.Parent = this.CrossTab3;
            this.CrossTab3_Column2.Page = this.RelatorioCST;
            this.CrossTab3_Column2.Parent = this.CrossTab3;
            this.CrossTab3_Column3.Page = this.RelatorioCST;
            this.CrossTab3_Column3.Parent = this.CrossTab3;
            this.CrossTab3_Sum1.Page = this.RelatorioCST;
            this.CrossTab3_Sum1.Parent = this.CrossTab3;
            this.CrossTab3_RightTitle.Page = this.RelatorioCST;
            this.CrossTab3_RightTitle.Parent = this.CrossTab3;
            // The EndRender handler runs once after the whole report has been rendered. Any change
            // it makes applies to the finished pages.
            this.EndRender += new System.EventHandler(this.RelatórioWordsToEnd__EndRender);
            // Clear runs before AddRange, so running this initialization twice does not add the
            // header texts twice. The array order is the order the components are laid out and
            // drawn.
            this.PageHeaderBand1.Components.Clear();
            this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text2,
            this.Text3,
            this.Container1,
            this.Text4,
            this.Text5,
            this.Text9,
            this.Text10,
            this.Text11,
            this.Text12,
            this.Text13,
            this.Text14,
            this.Text19});
            // CrossTab1's parts are listed in the same mixed order in which they were wired. This
            // list is what makes them members of the cross-tab.
            this.CrossTab1.Components.Clear();
            this.CrossTab1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.CrossTab1_RowTotal2,
            this.CrossTab1_ColTotal1,
            this.CrossTab1_Row1_Title,
            this.CrossTab1_LeftTitle,
            this.CrossTab1_RowTotal1,
            this.CrossTab1_Row2_Title,
            this.CrossTab1_Row1,
            this.CrossTab1_Row2,
            this.CrossTab1_Column1,
            this.CrossTab1_Sum1,
            this.CrossTab1_RightTitle});
            // Resumo's list holds its band, its title text Text15 and CrossTab1, the same
            // three-part shape as RelatorioCST.
            this.Resumo.Components.Clear();
            this.Resumo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand1,
            this.Text15,
            this.CrossTab1});
            // PageHeaderBand2 receives its thirteen header components, mirroring PageHeaderBand1
            // and PageHeaderBand3.
            this.PageHeaderBand2.Components.Clear();
            this.PageHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text8,
            this.Container2,
            this.Text17,
            this.Text23,
            this.Text26,
            this.Text27,
            this.Text28,
            this.Text29,
            this.Text30,
            this.Text31,
            this.Text18});
            // CrossTab2's list has thirteen entries, including both column levels and both column
            // totals.
            this.CrossTab2.Components.Clear();
            this.CrossTab2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.CrossTab2_Row1_Title,
            this.CrossTab2_RowTotal2,
            this.CrossTab2_ColTotal2,
            this.CrossTab2_ColTotal1,
            this.CrossTab2_LeftTitle,
            this.CrossTab2_RowTotal1,
            this.CrossTab2_Row2_Title,
            this.CrossTab2_Row1,
            this.CrossTab2_Row2,
            this.CrossTab2_Column1,
            this.CrossTab2_Column2,
            this.CrossTab2_Sum1,
            this.CrossTab2_RightTitle});
            this.RelatorioAliquota.Components.Clear();
            this.RelatorioAliquota.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand2,
            this.Text16,
            this.CrossTab2});
            // The order of the dialog controls here is also their order inside the form.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.lblPdvDe,
            this.lblPdvAte,
            this.txtPdvDe,
            this.txtPdvAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.chkRelAliq});
            // PageHeaderBand3's list matches the thirteen components wired to it above. A
            // component that is given Page and Parent but left out of this list is not among the
            // band's contents.
            this.PageHeaderBand3.Components.Clear();
            this.PageHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text21,
            this.Text22,
            this.Text24,
            this.Container3,
            this.Text25,
            this.Text32,
            this.Text33,
            this.Text34,
            this.Text35,
            this.Text36,
            this.Text37,
            this.Text38,
            this.Text39});
            // CrossTab3 has fifteen parts: two row levels, three column levels, one summary, two
            // row totals, three column totals (two of them zero-sized), two row titles, and the
            // left and right titles. Every row and column level in this list has its total cell
            // here too, linked through TotalGuid.
            this.CrossTab3.Components.Clear();
            this.CrossTab3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.CrossTab3_RowTotal2,
            this.CrossTab3_ColTotal2,
            this.CrossTab3_ColTotal1,
            this.CrossTab3_Row1_Title,
            this.CrossTab3_ColTotal3,
            this.CrossTab3_LeftTitle,
            this.CrossTab3_RowTotal1,
            this.CrossTab3_Row2_Title,
            this.CrossTab3_Row1,
            this.CrossTab3_Row2,
            this.CrossTab3_Column1,
            this.CrossTab3_Column2,
            this.CrossTab3_Column3,
            this.CrossTab3_Sum1,
            this.CrossTab3_RightTitle});
            // Text20 comes before CrossTab3 in this list, which matches the docking set on them:
            // the title takes the top strip and the cross-tab fills the space below.
            this.RelatorioCST.Components.Clear();
            this.RelatorioCST.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand3,
            this.Text20,
            this.CrossTab3});
            // The page order is Resumo, RelatorioAliquota, Form1, RelatorioCST. Form1 is the
            // dialog page, so its position in this list decides when the dialog is shown relative
            // to the other pages.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Resumo,
            this.RelatorioAliquota,
            this.Form1,
            this.RelatorioCST});
            // These columns must match the result of the query set in GetEmpresa_SqlCommand.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string))});
            // Adding Empresa registers it among the report's data sources. All four of its
            // columns, CNPJ included, are strings, so any formatting of those values is text
            // handling rather than number formatting.
            this.DataSources.Add(this.Empresa);
            // The column names and types here must match what the SQL in
            // GetTotalizadores_SqlCommand returns. DTEMISSAO must be a DateTime for the short date
            // format used on the row header.
            this.Totalizadores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("NUMSERIE", "NUMSERIE", "NUMSERIE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALIZADOR", "TOTALIZADOR", "TOTALIZADOR", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PERCENTUAL", "PERCENTUAL", "PERCENTUAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CST", "CST", "CST", typeof(string))});
            // Totalizadores is the source that CrossTab3 names in DataSourceName. Its six columns
            // supply the two row levels (DTEMISSAO, NUMSERIE), the three column levels
            // (TOTALIZADOR, PERCENTUAL, CST) and the summary value VLRTOTAL. PERCENTUAL is a
            // decimal here and is shown through the percentage format on CrossTab3_Column2.
            this.DataSources.Add(this.Totalizadores);
            // In Totais, PERCENTUAL is nullable, while in Totalizadores it is not. Rows without a
            // rate can reach Totais as null.
            this.Totais.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("NUMSERIE", "NUMSERIE", "NUMSERIE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALIZADOR", "TOTALIZADOR", "TOTALIZADOR", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PERCENTUAL", "PERCENTUAL", "PERCENTUAL", typeof(decimal?)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal))});
            // Totais carries five of those six columns, every one except CST, so a component bound
            // to Totais has no CST value to group by.
            this.DataSources.Add(this.Totais);
            // The connection is registered under the name DBSolusConnection. The data sources look
            // the connection up by this name, so renaming it breaks them.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "DBSolusConnection", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            // Each data source gets its SQL from its Connecting handler, which runs when the
            // source connects. The query is set at that point, so values entered in the dialog are
            // available to it.
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            // Each source has its own Connecting handler, so the query for Totalizadores can
            // change without touching Empresa or Totais.
            this.Totalizadores.Connecting += new System.EventHandler(this.GetTotalizadores_SqlCommand);
            // Totais has a handler separate from GetTotalizadores_SqlCommand even though the two
            // sources share five column names. The two queries can therefore differ, and the
            // Totais query has no CST column to return.
            this.Totais.Connecting += new System.EventHandler(this.GetTotais_SqlCommand);
            #endregion StiReport initialization
        }
    }
}
