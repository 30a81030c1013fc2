/*
 * Builds the filter dialog and the printed layout of a report over invoice headers and their item
 * rows. The dialog Form1 collects ranges for emission date, customer code and form code. Each code
 * range pairs a text box with a lookup, and a selection handler is wired to each lookup. Its two
 * buttons decide whether rendering goes on. On the printed page Page1, Data1 is the master
 * component and DataBand1 is its detail band, with group headers, group footers and two page
 * footers around them. The bands get rows only through the Connecting hooks registered at the end,
 * which supply SQL for the four data sources, and the footer totals come from the aggregates
 * listed in AggregateFunctions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Constant;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Engine;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Finishes building the report after the base initialisation has created the main
        /// components. It configures the remaining filter-dialog controls, links every band and
        /// text to its page and parent, fills each container's component list, and registers the
        /// data sources with their SQL hooks. Every component named here must already exist before
        /// this runs.
        /// </summary>
        public void InitializeComponent2()
        {
            // The lower-bound customer lookup is created and styled here. Its Page and Parent are
            // set further down and it is then put in Form1's component list. Both of those steps
            // read this field, so it has to be assigned before them.
            this.LkpCodCliDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            // 
            // LkpCodCliDe
            // 
            this.LkpCodCliDe.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle repeats Location and Size in report units. The two must be kept
            // equal when the control is moved or resized.
            this.LkpCodCliDe.ClientRectangle = new RectangleD(176D, 88D, 304D, 20D);
            this.LkpCodCliDe.ForeColor = System.Drawing.Color.Black;
            // The list shows trade names (FANTASIA) while the key is the customer code (CODCLI).
            // Both must name columns declared for ListClientes further down.
            this.LkpCodCliDe.ItemsBinding = "ListClientes.FANTASIA";
            this.LkpCodCliDe.KeysBinding = "ListClientes.CODCLI";
            this.LkpCodCliDe.Location = new System.Drawing.Point(176, 88);
            this.LkpCodCliDe.Name = "LkpCodCliDe";
            // "NULL" leaves the chosen entry unbound to any data column. A pick in this lookup
            // therefore only has an effect through the SelectedIndexChanged handler wired below.
            this.LkpCodCliDe.SelectedItemBinding = "NULL";
            // The key is not bound either. The CODCLI of the chosen row reaches the rest of the
            // report only through the handler.
            this.LkpCodCliDe.SelectedKeyBinding = "NULL";
            this.LkpCodCliDe.Size = new System.Drawing.Size(304, 20);
            this.LkpCodCliDe.Text = "";
            this.LkpCodCliDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodCliDe.Guid = null;
            // Each customer lookup has its own handler method. LkpCodCliAte wires a different one
            // further down.
            this.LkpCodCliDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodCliDe_SelectedIndexChanged);
            // CodCliAte holds the upper customer code as plain text. Apart from the default set
            // below, this method puts no numeric limit on what it may contain.
            this.CodCliAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // CodCliAte
            // 
            this.CodCliAte.BackColor = System.Drawing.SystemColors.Window;
            // The text box spans x = 88 to 168 and the lookup beside it starts at 176, which
            // leaves an 8-unit gap. The row sits at y = 120, 32 units below the lower customer row
            // at 88.
            this.CodCliAte.ClientRectangle = new RectangleD(88D, 120D, 80D, 20D);
            this.CodCliAte.ForeColor = System.Drawing.Color.Black;
            this.CodCliAte.Location = new System.Drawing.Point(88, 120);
            this.CodCliAte.Name = "CodCliAte";
            // Matches the 80 by 20 of the ClientRectangle above.
            this.CodCliAte.Size = new System.Drawing.Size(80, 20);
            // The upper customer bound starts at 999999, so by default the range takes in every
            // code up to six digits. A code above that is left out unless the user raises the
            // bound.
            this.CodCliAte.Text = "999999";
            this.CodCliAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodCliAte.Guid = null;
            // The upper-bound customer lookup copies the lower one's bindings, width and font. It
            // differs only in its row (y = 120) and its handler, so a change to the customer
            // bindings has to be made in both lookups.
            this.LkpCodCliAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            // 
            // LkpCodCliAte
            // 
            this.LkpCodCliAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodCliAte.ClientRectangle = new RectangleD(176D, 120D, 304D, 20D);
            this.LkpCodCliAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodCliAte.ItemsBinding = "ListClientes.FANTASIA";
            this.LkpCodCliAte.KeysBinding = "ListClientes.CODCLI";
            this.LkpCodCliAte.Location = new System.Drawing.Point(176, 120);
            this.LkpCodCliAte.Name = "LkpCodCliAte";
            this.LkpCodCliAte.SelectedItemBinding = "NULL";
            this.LkpCodCliAte.SelectedKeyBinding = "NULL";
            this.LkpCodCliAte.Size = new System.Drawing.Size(304, 20);
            this.LkpCodCliAte.Text = "";
            this.LkpCodCliAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodCliAte.Guid = null;
            // Picks here go to LkpCodCliAte_SelectedIndexChanged, which is separate from the
            // handler of the lower-bound lookup.
            this.LkpCodCliAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodCliAte_SelectedIndexChanged);
            // ButtonControl1 is the confirming button. It spans x = 128 to 224 on row y = 168,
            // below the last filter row, which ends at 120 + 20 = 140.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.ClientRectangle = new RectangleD(128D, 168D, 96D, 24D);
            // The OK result closes the dialog and lets rendering go on. The Click handler wired
            // below runs in addition to that.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(128, 168);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes O the access key, so Alt+O presses the button. The ampersand
            // itself is not shown.
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // The handler runs on OK before the data sources connect. Any values it prepares are
            // then available to the SQL hooks.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // ButtonControl2 has no Click handler. Its whole effect comes from its Cancel flag and
            // its DialogResult.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Cancel = true;
            // Shares the OK button's row. The OK button ends at 128 + 96 = 224 and this one starts
            // at 248, which leaves a 24-unit gap.
            this.ButtonControl2.ClientRectangle = new RectangleD(248D, 168D, 96D, 24D);
            // A Cancel result closes the dialog without confirming it, so the report is not
            // rendered with the filters.
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(248, 168);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The ampersand makes C the access key.
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // LabelControl3 captions the lower customer row and shares its y = 88. Its 72-unit
            // width ends at x = 80, before the input column that starts at 88.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl3
            // 
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new RectangleD(8D, 88D, 72D, 24D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 88);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            this.LabelControl3.Text = "Cod. Cliente De :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            // LabelControl1 captions the upper customer row at y = 120, level with CodCliAte and
            // LkpCodCliAte.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl1
            // 
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new RectangleD(8D, 120D, 72D, 24D);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 120);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(72, 24);
            this.LabelControl1.Text = "Cod. Cliente Ate :";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            // LabelControl2 is a fixed caption at y = 208, below the buttons, which end at 168 +
            // 24 = 192. It is not bound to any data and has no handler.
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl2
            // 
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new RectangleD(8D, 208D, 136D, 16D);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 208);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(136, 16);
            this.LabelControl2.Text = "(c) DRABERIX Solus Report";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            // LabelControl4 and LabelControl5 caption the emission-date rows at y = 16 and y = 48.
            // Those are the two rows above the customer rows.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl4
            // 
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(8D, 16D, 72D, 24D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 16);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(72, 24);
            this.LabelControl4.Text = "Data Emissão De :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // LabelControl5
            // 
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new RectangleD(8D, 48D, 72D, 24D);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 48);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(72, 24);
            this.LabelControl5.Text = "Data Emissão Ate :";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            // Label1 starts the form-code filter in a second column at x = 200. It reuses the date
            // rows: y = 16 for the lower bound here and y = 48 for Label2 below.
            this.Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.ClientRectangle = new RectangleD(200D, 16D, 72D, 24D);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(200, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 24);
            this.Label1.Text = "Cod. Form. De :";
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label1.Guid = null;
            this.Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.ClientRectangle = new RectangleD(200D, 48D, 72D, 24D);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(200, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 24);
            this.Label2.Text = "Cod. Form. Ate :";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label2.Guid = null;
            // CodFormDe holds the lower form code as text. No change handler is wired to it in
            // this method.
            this.CodFormDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // CodFormDe
            // 
            this.CodFormDe.BackColor = System.Drawing.SystemColors.Window;
            // The row's columns are laid out as follows: label from 200 to 272, this text box from
            // 280 to 320, then the lookup from 328, each separated by an 8-unit gap.
            this.CodFormDe.ClientRectangle = new RectangleD(280D, 16D, 40D, 20D);
            this.CodFormDe.ForeColor = System.Drawing.Color.Black;
            this.CodFormDe.Location = new System.Drawing.Point(280, 16);
            this.CodFormDe.Name = "CodFormDe";
            this.CodFormDe.Size = new System.Drawing.Size(40, 20);
            // The default form range is 1 to 99, set together with CodFormAte.
            this.CodFormDe.Text = "1";
            this.CodFormDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodFormDe.Guid = null;
            // LkpCodFormDe ends at 328 + 152 = 480. The customer lookups end at the same right
            // edge (176 + 304 = 480), so the right edges of the dialog's inputs line up.
            this.LkpCodFormDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            // 
            // LkpCodFormDe
            // 
            this.LkpCodFormDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFormDe.ClientRectangle = new RectangleD(328D, 16D, 152D, 20D);
            this.LkpCodFormDe.ForeColor = System.Drawing.Color.Black;
            // Shows form models but keys on CODFORM. These names must match the ListFormularios
            // columns declared below.
            this.LkpCodFormDe.ItemsBinding = "ListFormularios.MODELO";
            this.LkpCodFormDe.KeysBinding = "ListFormularios.CODFORM";
            this.LkpCodFormDe.Location = new System.Drawing.Point(328, 16);
            this.LkpCodFormDe.Name = "LkpCodFormDe";
            this.LkpCodFormDe.SelectedItemBinding = "NULL";
            this.LkpCodFormDe.SelectedKeyBinding = "NULL";
            this.LkpCodFormDe.Size = new System.Drawing.Size(152, 20);
            this.LkpCodFormDe.Text = "";
            this.LkpCodFormDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodFormDe.Guid = null;
            // Picks in this lookup are routed to LkpCodFormDe_SelectedIndexChanged.
            this.LkpCodFormDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodFormDe_SelectedIndexChanged);
            // CodFormAte mirrors CodFormDe one row lower, at y = 48, under the same label column.
            this.CodFormAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // CodFormAte
            // 
            this.CodFormAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodFormAte.ClientRectangle = new RectangleD(280D, 48D, 40D, 20D);
            this.CodFormAte.ForeColor = System.Drawing.Color.Black;
            this.CodFormAte.Location = new System.Drawing.Point(280, 48);
            this.CodFormAte.Name = "CodFormAte";
            this.CodFormAte.Size = new System.Drawing.Size(40, 20);
            // The upper form bound defaults to 99. Form codes above it are excluded unless the
            // user edits the field.
            this.CodFormAte.Text = "99";
            this.CodFormAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodFormAte.Guid = null;
            // LkpCodFormAte uses the same ListFormularios bindings as LkpCodFormDe, so both
            // lookups show the same list of forms.
            this.LkpCodFormAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            // 
            // LkpCodFormAte
            // 
            this.LkpCodFormAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFormAte.ClientRectangle = new RectangleD(328D, 48D, 152D, 20D);
            this.LkpCodFormAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodFormAte.ItemsBinding = "ListFormularios.MODELO";
            this.LkpCodFormAte.KeysBinding = "ListFormularios.CODFORM";
            this.LkpCodFormAte.Location = new System.Drawing.Point(328, 48);
            this.LkpCodFormAte.Name = "LkpCodFormAte";
            this.LkpCodFormAte.SelectedItemBinding = "NULL";
            this.LkpCodFormAte.SelectedKeyBinding = "NULL";
            this.LkpCodFormAte.Size = new System.Drawing.Size(152, 20);
            this.LkpCodFormAte.Text = "";
            this.LkpCodFormAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodFormAte.Guid = null;
            // The upper form lookup gets its own handler, which completes the four selection hooks
            // of the dialog.
            this.LkpCodFormAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodFormAte_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.Form1.ExcelSheetValue = null;
            // The same 8-point font that is given to every dialog control above.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = Report_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // Page1_Watermark is not assigned in this method. Whatever it holds when this line
            // runs becomes the page's watermark.
            this.Page1.Watermark = Page1_Watermark;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            // 
            // Text6
            // 
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            // 
            // Text7
            // 
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            // 
            // PageFooter1
            // 
            this.PageFooter1.Page = this.Page1;
            this.PageFooter1.Parent = this.Page1;
            // 
            // Text37
            // 
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.PageFooter1;
            // 
            // Text43
            // 
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.PageFooter1;
            // 
            // Text44
            // 
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.PageFooter1;
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            // 
            // Text13
            // 
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            // 
            // Text5
            // 
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            // 
            // Text2
            // 
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            // 
            // Data1
            // 
            this.Data1.Page = this.Page1;
            this.Data1.Parent = this.Page1;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Page = this.Page1;
            this.GroupHeader1.Parent = this.Page1;
            // 
            // Text8
            // 
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeader1;
            // 
            // Text15
            // 
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeader1;
            // 
            // Text9
            // 
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeader1;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text22
            // 
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            // 
            // Text28
            // 
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand1;
            // 
            // Text29
            // 
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand1;
            // 
            // Text3
            // 
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            // 
            // Text16
            // 
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand1;
            // 
            // Text4
            // 
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            // 
            // Text14
            // 
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            // 
            // Text26
            // 
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand1;
            // 
            // Text30
            // 
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand1;
            // 
            // Text32
            // 
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeaderBand1;
            // 
            // Text34
            // 
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GroupHeaderBand1;
            // 
            // Text11
            // 
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand1;
            // 
            // Text20
            // 
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand1;
            // 
            // Text17
            // 
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand1;
            // 
            // Text24
            // 
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand1;
            // 
            // Text19
            // 
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand1;
            // 
            // Text23
            // 
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand1;
            // 
            // Text35
            // 
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand1;
            // 
            // Text33
            // 
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupHeaderBand1;
            // 
            // Text27
            // 
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand1;
            // 
            // Text36
            // 
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupHeaderBand1;
            // 
            // Text48
            // 
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupHeaderBand1;
            // 
            // Text31
            // 
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupHeaderBand1;
            // 
            // Text49
            // 
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupHeaderBand1;
            // 
            // Text21
            // 
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand1;
            // 
            // Text25
            // 
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupHeaderBand1;
            // 
            // Text38
            // 
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupHeaderBand1;
            // 
            // Text39
            // 
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupHeaderBand1;
            // 
            // Text40
            // 
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupHeaderBand1;
            // 
            // Text41
            // 
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupHeaderBand1;
            // 
            // DataBand1
            // 
            this.DataBand1.MasterComponent = this.Data1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            // 
            // Text10
            // 
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.DataBand1;
            // 
            // Text59
            // 
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.DataBand1;
            // 
            // Text60
            // 
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.DataBand1;
            // 
            // Text61
            // 
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.DataBand1;
            // 
            // Text62
            // 
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.DataBand1;
            // 
            // Text50
            // 
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.DataBand1;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Page = this.Page1;
            this.GroupFooter1.Parent = this.Page1;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Page = this.Page1;
            this.GroupFooter2.Parent = this.Page1;
            // 
            // Form1
            // 
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // 
            // DataEmissaoDe
            // 
            this.DataEmissaoDe.Page = this.Form1;
            this.DataEmissaoDe.Parent = this.Form1;
            // 
            // DataEmissaoAte
            // 
            this.DataEmissaoAte.Page = this.Form1;
            this.DataEmissaoAte.Parent = this.Form1;
            // 
            // CodCliDe
            // 
            this.CodCliDe.Page = this.Form1;
            this.CodCliDe.Parent = this.Form1;
            // 
            // LkpCodCliDe
            // 
            this.LkpCodCliDe.Page = this.Form1;
            this.LkpCodCliDe.Parent = this.Form1;
            // 
            // CodCliAte
            // 
            this.CodCliAte.Page = this.Form1;
            this.CodCliAte.Parent = this.Form1;
            // 
            // LkpCodCliAte
            // 
            this.LkpCodCliAte.Page = this.Form1;
            this.LkpCodCliAte.Parent = this.Form1;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            // 
            // LabelControl5
            // 
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            // 
            // Label1
            // 
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.Form1;
            // 
            // Label2
            // 
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.Form1;
            // 
            // CodFormDe
            // 
            this.CodFormDe.Page = this.Form1;
            this.CodFormDe.Parent = this.Form1;
            // 
            // LkpCodFormDe
            // 
            this.LkpCodFormDe.Page = this.Form1;
            this.LkpCodFormDe.Parent = this.Form1;
            // 
            // CodFormAte
            // 
            this.CodFormAte.Page = this.Form1;
            this.CodFormAte.Parent = this.Form1;
            // 
            // LkpCodFormAte
            // 
            this.LkpCodFormAte.Page = this.Form1;
            this.LkpCodFormAte.Parent = this.Form1;
            // These render events of Data1 run once per pass of the band. Per-invoice state set in
            // them is tied to this band.
            this.Data1.BeginRender += new System.EventHandler(this.Data1__BeginRender);
            // EndRender closes each pass that BeginRender opened.
            this.Data1.EndRender += new System.EventHandler(this.Data1__EndRender);
            // Rendering fires as each row of Data1 is output, between BeginRender and EndRender.
            this.Data1.Rendering += new System.EventHandler(this.Data1__Rendering);
            // Runs once after the whole report has rendered, after all band-level events.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Only totals listed here are accumulated by the engine. A new Sum or Count placed on
            // a band has to be added to this array or it stays empty.
            this.AggregateFunctions = new Object[] {
                    this.Text37_Sum,
                    this.Text44_Count};
            // Each list is cleared before it is filled, so running this method again does not add
            // components twice.
            this.PageFooterBand1.Components.Clear();
            // Each band's list names exactly the texts whose Parent was set to that band above.
            // Adding a text to one place but not the other leaves the two links disagreeing.
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7});
            // PageFooter1's list includes Text37 and Text44, whose totals come from the
            // AggregateFunctions entries registered just above.
            this.PageFooter1.Components.Clear();
            this.PageFooter1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text37,
                    this.Text43,
                    this.Text44});
            // The three title texts, matching the Parent links set to ReportTitleBand1.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text2});
            this.GroupHeader1.Components.Clear();
            this.GroupHeader1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text15,
                    this.Text9});
            // The thirty texts listed here are the same thirty parented to GroupHeaderBand1 above,
            // in the same order in which they were linked.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text22,
                    this.Text28,
                    this.Text29,
                    this.Text3,
                    this.Text16,
                    this.Text4,
                    this.Text14,
                    this.Text26,
                    this.Text30,
                    this.Text32,
                    this.Text34,
                    this.Text11,
                    this.Text20,
                    this.Text17,
                    this.Text24,
                    this.Text19,
                    this.Text23,
                    this.Text35,
                    this.Text33,
                    this.Text27,
                    this.Text36,
                    this.Text48,
                    this.Text31,
                    this.Text49,
                    this.Text21,
                    this.Text25,
                    this.Text38,
                    this.Text39,
                    this.Text40,
                    this.Text41});
            // The six detail texts, matching the Parent links set to DataBand1.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text10,
                    this.Text59,
                    this.Text60,
                    this.Text61,
                    this.Text62,
                    this.Text50});
            // In the page list below, Data1 comes after the title band and ahead of DataBand1,
            // which refers to it as its master.
            this.Page1.Components.Clear();
            // The order of this list sets the band order on the page. Group headers and footers
            // are paired by their position, so reordering can attach a footer to the wrong group.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.PageFooter1,
                    this.ReportTitleBand1,
                    this.Data1,
                    this.GroupHeader1,
                    this.GroupHeaderBand1,
                    this.DataBand1,
                    this.GroupFooter1,
                    this.GroupFooter2});
            // Nineteen controls, one for each Parent link to Form1 above. A control left off this
            // list is not shown in the dialog, even though its Parent says Form1.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataEmissaoDe,
                    this.DataEmissaoAte,
                    this.CodCliDe,
                    this.LkpCodCliDe,
                    this.CodCliAte,
                    this.LkpCodCliAte,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl3,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.LabelControl4,
                    this.LabelControl5,
                    this.Label1,
                    this.Label2,
                    this.CodFormDe,
                    this.LkpCodFormDe,
                    this.CodFormAte,
                    this.LkpCodFormAte});
            // After this, only Page1 and Form1 remain in the page collection.
            this.Pages.Clear();
            // Page1 holds the printed layout and Form1 the filter dialog. Both must be in the page
            // list for the dialog to be shown.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // The relation must be in the dictionary before the sources it joins are used.
            // DataBand1's master-detail link depends on it.
            this.Dictionary.Relations.Add(this.ParentCliente);
            // The column types must match what the SQL returns. For example, a decimal total read
            // as Int32 would fail or lose its fraction.
            this.Cliente.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("MODELO", "MODELO", "MODELO", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SERIE", "SERIE", "SERIE", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SUBSERIE", "SUBSERIE", "SUBSERIE", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTSAIDA", "DTSAIDA", "DTSAIDA", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRNOTA", "TOTVLRNOTA", "TOTVLRNOTA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMS", "TOTVLRICMS", "TOTVLRICMS", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMSSUBST", "TOTVLRICMSSUBST", "TOTVLRICMSSUBST", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRIPI", "TOTVLRIPI", "TOTVLRIPI", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRISS", "TOTVLRISS", "TOTVLRISS", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", typeof(decimal))});
            // Cliente is registered as a source only after all nineteen of its columns are
            // defined. Its CODCLI and FANTASIA columns have the same names and types as those in
            // ListClientes, and CODFORM and MODELO match those in ListFormularios.
            this.DataSources.Add(this.Cliente);
            // IDNFFAT appears in both Cliente and NFFatItens. It is the column the invoice-to-item
            // relation can join on.
            this.NFFatItens.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDNFFAT", "IDNFFAT", "IDNFFAT", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRTOTAL", "VLRTOTAL", "VLRTOTAL", typeof(decimal))});
            // NFFatItens has seven columns. QTDE, PRECOVEND and VLRTOTAL are decimal, so item
            // quantities and amounts keep their fractions.
            this.DataSources.Add(this.NFFatItens);
            // ListClientes has three columns. CODCLI is the key of both customer lookups and
            // FANTASIA their shown text, while neither lookup binds RAZAOSOCIAL.
            this.ListClientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String))});
            // Once registered, ListClientes can be resolved by name through the lookups' bindings.
            this.DataSources.Add(this.ListClientes);
            // ListFormularios holds just CODFORM and MODELO, the key and the shown text of both
            // form lookups.
            this.ListFormularios.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("MODELO", "MODELO", "MODELO", typeof(System.String))});
            // After this last source, the database entry below reads its connection string from an
            // environment variable when this method runs. If that variable is unset,
            // GetEnvironmentVariable returns null and the entry gets no connection string.
            this.DataSources.Add(this.ListFormularios);
            // The name given here is the one the SQL sources refer to. Renaming it breaks every
            // source unless they are renamed as well.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            // SQL is attached when each source connects rather than fixed here, so the dialog
            // values are read at connect time. The dialog therefore has to be confirmed before
            // Cliente and NFFatItens are queried.
            this.Cliente.Connecting += new System.EventHandler(this.GetCliente_SqlCommand);
            // NFFatItens takes its SQL from its own hook. Together with Cliente it supplies the
            // rows for the bands on Page1.
            this.NFFatItens.Connecting += new System.EventHandler(this.GetNFFatItens_SqlCommand);
            // ListClientes and ListFormularios also get their SQL at connect time. They supply the
            // rows that the dialog's lookups show and key on.
            this.ListClientes.Connecting += new System.EventHandler(this.GetListClientes_SqlCommand);
            // Each of the four sources has exactly one Connecting hook, so a source added later
            // needs a hook of its own.
            this.ListFormularios.Connecting += new System.EventHandler(this.GetListFormularios_SqlCommand);
        }
    }
}
