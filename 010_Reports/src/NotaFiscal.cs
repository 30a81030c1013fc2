/*
 * Finishes building an invoice report and its input dialog in code. It first completes the total
 * text Text52, the page margins and the watermark, then creates a dialog page, Form1, with two
 * text boxes, a lookup list and OK/Cancel buttons. Next it gives every component its Page and
 * Parent, rebuilds the Components collection of each band and page, and puts Page1 and Form1 in
 * the report's Pages. Last it registers the data relations, the columns of the four data sources,
 * a SQL database whose connection string comes from an environment variable, and one Connecting
 * handler per source.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Print;
    using System.Windows.Forms;
    using Stimulsoft.Report.Dictionary;
    
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Call this once per report instance, and only after every field it uses without creating
        /// it (Page1, the bands, the Text components, the data sources, the relations and
        /// Text52_Sum) holds an instance; a null there throws NullReferenceException at its first
        /// property access. The Components collections are cleared before they are refilled, but
        /// handlers, relations, columns, data sources and the database are only added, so a
        /// repeated call would add them a second time.
        /// </summary>
        public void InitializeComponent2()
        {
            this.Text52.Name = "Text52";
            // The GetValue handler supplies Text52's text when the report renders; it works
            // together with the Totals type set next and with Text52_Sum, which is registered as
            // an aggregate further down.
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            // Marking the text as a system Totals text matches its role as the group total shown
            // in GroupFooterBand1.
            this.Text52.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
            // StiBorderSides.None means no edge is drawn, so the color, width and pen style passed
            // here have no visible effect unless sides are added later.
            this.Text52.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            // A transparent brush lets the band's own background show behind the total.
            this.Text52.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text52.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.Text52.Guid = null;
            this.Text52.Interaction = null;
            this.Text52.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text52.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The total is rendered through a number format service, not as the raw decimal
            // string, so changing separators or digit counts means changing these constructor
            // arguments.
            this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // With HotkeyPrefix.None, an ampersand in the value prints as a literal character and
            // is not treated as a mnemonic marker.
            this.Text52.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.GroupFooterBand1.Guid = null;
            this.GroupFooterBand1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // StiMargins takes left, right, top and bottom, so this page gets 0.9 on the left, 0.3
            // on the right, 0.2 at the top and 0.5 at the bottom, in the report's page units.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.9, 0.3, 0.2, 0.5);
            // The watermark object is only created here; it takes effect once it is assigned to
            // Page1.Watermark further down, and this code sets no watermark text.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // Alpha 50 out of 255 gives black at about 20% opacity (50 / 255 ≈ 0.196), so any
            // watermark text stays faint behind the page content.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // Form1 is a dialog page, not a printed page; it joins the report once it is added to
            // Pages after Page1.
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            // The form keeps a fixed identifier string; a copy of this form needs a different
            // value so the two stay distinguishable.
            this.Form1.Guid = "1d6ea9914300449e97bbf38bcf3f7172";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 184);
            this.Form1.Text = "Informe os Critérios";
            // CodNota starts with empty text, so if the user presses OK without typing, its Text
            // is still the empty string.
            this.CodNota = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodNota.BackColor = System.Drawing.SystemColors.Window;
            // ClientRectangle and Location/Size describe the same box, x 88, y 56, 96 by 20, so
            // any move or resize has to change both or they will disagree.
            this.CodNota.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 56, 96, 20);
            this.CodNota.ForeColor = System.Drawing.Color.Black;
            this.CodNota.Location = new System.Drawing.Point(88, 56);
            this.CodNota.Name = "CodNota";
            this.CodNota.Size = new System.Drawing.Size(96, 20);
            this.CodNota.Text = "";
            this.CodNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodNota.Guid = null;
            // The OK button sits at x 40 to 136 and the Cancel button at x 160 to 256, both at y
            // 104, which leaves a 24-pixel gap between them.
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 104, 96, 24);
            // DialogResult.OK is what the form reports when this button closes it; the Click
            // handler attached below runs in addition to it.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 104);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            // ButtonControl1_Click is the only handler attached to a dialog button in this method;
            // ButtonControl2 relies on its DialogResult alone.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel = true marks this as the form's cancel button, which matches the
            // DialogResult.Cancel set on the next lines.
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
            // This label sits on the same row as CodNota (y 56) and ends at x 80, leaving 8 pixels
            // before the text box starts at x 88.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 56, 72, 24);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 56);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            this.LabelControl3.Text = "Cod. Nota :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            // At y 144 and 16 high, this label ends at y 160, inside the form's 184 height and
            // below the buttons, which end at y 128.
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 136, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 144);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(136, 16);
            this.LabelControl4.Text = "(c) DRABERIX Solus Report";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            // Label2 heads the first row (y 16), which holds both CodForm and LkpCodForm.
            this.Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(8, 16);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 24);
            this.Label2.Text = "Formulário..:";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label2.Guid = null;
            this.CodForm = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodForm.BackColor = System.Drawing.SystemColors.Window;
            // CodForm is 32 wide starting at x 88, so it ends at x 120 and leaves an 8-pixel gap
            // before LkpCodForm begins at x 128.
            this.CodForm.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 32, 20);
            this.CodForm.ForeColor = System.Drawing.Color.Black;
            this.CodForm.Location = new System.Drawing.Point(88, 16);
            this.CodForm.Name = "CodForm";
            this.CodForm.Size = new System.Drawing.Size(32, 20);
            this.CodForm.Text = "";
            this.CodForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodForm.Guid = null;
            // The lookup runs from x 128 to 288 (128 + 160), which keeps its right edge 16 pixels
            // inside the form's 304 width.
            this.LkpCodForm = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodForm.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodForm.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 16, 160, 20);
            this.LkpCodForm.ForeColor = System.Drawing.Color.Black;
            // The list shows MODELO values and keys each entry by CODFORM, both from the
            // Formulario source; these strings must match the Formulario column names registered
            // below, or the list cannot bind.
            this.LkpCodForm.ItemsBinding = "Formulario.MODELO";
            this.LkpCodForm.KeysBinding = "Formulario.CODFORM";
            this.LkpCodForm.Location = new System.Drawing.Point(128, 16);
            this.LkpCodForm.Name = "LkpCodForm";
            this.LkpCodForm.SelectedItemBinding = "NULL";
            this.LkpCodForm.SelectedKeyBinding = "NULL";
            this.LkpCodForm.Size = new System.Drawing.Size(160, 20);
            this.LkpCodForm.Text = "";
            this.LkpCodForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodForm.Guid = null;
            // LkpCodForm_SelectedIndexChanged runs whenever the user picks a different entry in
            // the lookup.
            this.LkpCodForm.SelectedIndexChanged += new System.EventHandler(this.LkpCodForm_SelectedIndexChanged);
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The printer settings object is created here and becomes the report's PrinterSettings
            // two lines below.
            this.NotaFiscal_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportDescription = null;
            this.PrinterSettings = this.NotaFiscal_PrinterSettings;
            // A page's Page property points to the page itself; Form1 is set up the same way
            // further down.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Every child gets both Page (the page it prints on) and Parent (its direct
            // container). Moving a component to another band means changing both values and also
            // moving it between the Components arrays filled below.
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
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.PageFooterBand1;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.PageFooterBand1;
            // DataFatura is placed directly on Page1 and not inside another band.
            this.DataFatura.Page = this.Page1;
            this.DataFatura.Parent = this.Page1;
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
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupHeaderBand1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupHeaderBand1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupHeaderBand1;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupHeaderBand1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            // Setting MasterComponent to DataFatura makes DataBand1 a detail band, so its rows are
            // rendered under each DataFatura row and not once for the whole report.
            this.DataBand1.MasterComponent = this.DataFatura;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            // The eight Text components parented here are the same eight placed in
            // DataBand1.Components further down; the two lists must agree.
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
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
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            // Text52 is the only child of GroupFooterBand1, so the group footer shows the total
            // and nothing else.
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupFooterBand1;
            // The dialog controls take Form1 as both Page and Parent, since they sit directly on
            // the form.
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
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.Form1;
            this.CodForm.Page = this.Form1;
            this.CodForm.Parent = this.Form1;
            this.LkpCodForm.Page = this.Form1;
            this.LkpCodForm.Parent = this.Form1;
            // GroupHeaderBand2 is given render-event handlers, but this method adds no child
            // components to it.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            // Text52_Sum is the only aggregate registered; a new total component needs its own
            // aggregate added to this array so the render engine accumulates it.
            this.AggregateFunctions = new object[] {
                    this.Text52_Sum};
            // Each Components collection is cleared before AddRange, so refilling it never leaves
            // duplicates or children from an earlier setup.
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
                    this.Text47,
                    this.Text48});
            // These nineteen Text components match the ones given GroupHeaderBand1 as Parent
            // above.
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
                    this.Text54,
                    this.Text53,
                    this.Text56,
                    this.Text57});
            // DataBand1's children are exactly the eight Text components whose Parent was set to
            // DataBand1.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text11,
                    this.Text16,
                    this.Text17,
                    this.Text10,
                    this.Text7,
                    this.Text19,
                    this.Text1,
                    this.Text2});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text52});
            // The order of bands on the page matters: both group headers come before DataBand1 and
            // GroupFooterBand1 comes after it, which pairs them with the data band they surround.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.DataFatura,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand2,
                    this.DataBand1,
                    this.GroupFooterBand1});
            // Form1.Components holds all eight dialog controls; a control left out of this list
            // would not appear on the form, even with its Page and Parent set.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.CodNota,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.Label2,
                    this.CodForm,
                    this.LkpCodForm});
            // Pages is rebuilt with the printed page first and the dialog second; both must be in
            // this collection to be part of the report.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // ParentFatura and ParentCFOP can only be used for parent-row lookups once they are in
            // the dictionary's relation list.
            this.Dictionary.Relations.Add(this.ParentFatura);
            this.Dictionary.Relations.Add(this.ParentCFOP);
            // Each column's declared type must fit what the Fatura query returns: for example,
            // HRSAIDA is a TimeSpan while DTEMISSAO and DTSAIDA are DateTime, the money and tax
            // totals are decimal, and the codes are int.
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
            // The data source is registered only after its column list is complete, and the same
            // order is followed for the other three sources.
            this.DataSources.Add(this.Fatura);
            // FaturaItem repeats IDNFFAT (int) from Fatura and CODCFOP (string) from CFOP; these
            // are the shared columns through which item rows can be tied to their invoice and to
            // their CFOP entry.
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
            this.DataSources.Add(this.FaturaItem);
            // CFOP has only a code and a NATUREZA text; CODCFOP is a string here, as it is in
            // FaturaItem.
            this.CFOP.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NATUREZA", "NATUREZA", "NATUREZA", typeof(string))});
            this.DataSources.Add(this.CFOP);
            // Formulario supplies the lookup list on Form1, so CODFORM and MODELO have to keep
            // exactly the names used in LkpCodForm's KeysBinding and ItemsBinding.
            this.Formulario.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("MODELO", "MODELO", "MODELO", typeof(string))});
            this.DataSources.Add(this.Formulario);
            // The connection string is read from the environment variable once, when this line
            // runs; if the variable is not set, GetEnvironmentVariable returns null, and a value
            // changed after this call is not picked up by this report instance.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            // Each of the four data sources gets its own Connecting handler, attached after the
            // database is registered.
            this.Fatura.Connecting += new System.EventHandler(this.GetFatura_SqlCommand);
            this.FaturaItem.Connecting += new System.EventHandler(this.GetFaturaItem_SqlCommand);
            this.CFOP.Connecting += new System.EventHandler(this.GetCFOP_SqlCommand);
            this.Formulario.Connecting += new System.EventHandler(this.GetFormulario_SqlCommand);
        }
    }
}
