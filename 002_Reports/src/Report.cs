/*
 * Defines a Stimulsoft report that lists rows of the nffat table whose status is 'CA', grouped by
 * form code and sorted by note number, together with a dialog page that collects an emission-date
 * range and a form-code range. InitializeComponent builds the printed page, the dialog and three
 * SQL data sources, and wires every handler. When the dialog's OK button connects the dictionary,
 * each source's Connecting handler writes its SQL, and the Cliente query reads the dialog controls
 * at that moment. While rows render, Rendering handlers feed three aggregate services that
 * BeginRender handlers reset, and EndRender handlers replace '#%#' placeholders with the finished
 * totals and page numbering.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    public class Report : Stimulsoft.Report.StiReport
    {
        
        public StiPage Page1;
        
        public StiPageFooterBand PageFooterBand1;
        
        public StiText Text6;
        
        public StiText Text7;
        
        public StiReportTitleBand ReportTitleBand1;
        
        public StiText Text13;
        
        public StiText Text5;
        
        public StiText Text2;
        
        public StiGroupHeaderBand GroupHeader2;
        
        public StiText Text1;
        
        public StiText Text8;
        
        public StiText Text9;
        
        public StiColumnHeaderBand ColumnHeader1;
        
        public StiText Text29;
        
        public StiText Text3;
        
        public StiText Text22;
        
        public StiText Text28;
        
        public StiText Text16;
        
        public StiText Text14;
        
        public StiDataBand DataBand1;
        
        public StiText Text11;
        
        public StiText Text20;
        
        public StiText Text17;
        
        public StiText Text24;
        
        public StiText Text36;
        
        public StiText Text4;
        
        public StiGroupFooterBand GroupFooter1;
        
        public StiText Text10;
        
        /// <summary>
        /// Per-group sum of TOTVLRNOTA. It is reset when GroupHeader2 begins rendering and fed once
        /// per DataBand1 row, so each group footer shows only its own group's total.
        /// </summary>
        public StiSumDecimalFunctionService Text10_Sum;
        
        public StiFooterBand FooterBand1;
        
        public StiText Text12;
        
        /// <summary>
        /// Counts DataBand1 rows through CalcItem(null); only the number of calls matters, not the
        /// value passed.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        
        public StiText Text18;
        
        /// <summary>
        /// Grand total of TOTVLRNOTA across every row of DataBand1, shown in FooterBand1.
        /// </summary>
        public StiSumDecimalFunctionService Text18_Sum;
        
        public StiWatermark Page1_Watermark;
        
        public StiForm Form1;
        
        /// <summary>
        /// Read twice: by Text2 for the title line and by GetCliente_SqlCommand for the lower date
        /// bound.
        /// </summary>
        public StiDateTimePickerControl DataEmissaoDe;
        
        public StiDateTimePickerControl DataEmissaoAte;
        
        public StiButtonControl ButtonControl1;
        
        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl2;
        
        public StiLabelControl LabelControl4;
        
        public StiLabelControl LabelControl5;
        
        /// <summary>
        /// Its text is pasted into the Cliente SQL as the lower form-code bound. It starts as "1"
        /// and is overwritten whenever LkpCodFormDe changes selection.
        /// </summary>
        public StiTextBoxControl CodFormDe;
        
        /// <summary>
        /// Shows ListFormularios.MODELO and keys each item by ListFormularios.CODFORM, so
        /// SelectedKey is a form code.
        /// </summary>
        public StiLookUpBoxControl LkpCodFormDe;
        
        public StiLabelControl Label2;
        
        public StiTextBoxControl CodFormAte;
        
        public StiLookUpBoxControl LkpCodFormAte;
        
        public StiLabelControl Label1;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// The source DataBand1 iterates; its properties read whichever row the band is currently
        /// on.
        /// </summary>
        public ClienteDataSource Cliente;
        
        public ListClientesDataSource ListClientes;
        
        public ListFormulariosDataSource ListFormularios;
        
        /// <summary>
        /// All components, sources and handlers are created in InitializeComponent; the class keeps
        /// no other state.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// The page total is known only after every page exists, so the value carries the '#%#'
        /// marker with StoreToPrinted set, and ReportWordsToEnd__EndRender later swaps in
        /// Text6_GetValue_End.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Runs through the delegate installed at report EndRender, when PageNofM can include the
        /// final page count.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, base.PageNofM, true);
        }
        
        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report";
        }
        
        /// <summary>
        /// Time is the engine's current time, converted through ToString with the component as
        /// sender.
        /// </summary>
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, base.Time, true);
        }
        
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Notas Fiscais canceladas";
        }
        
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The title shows the range day first as dd/MM/yy, as the query sends it.
            e.Value = "Data Emissao De: " + this.ToString(sender, DataEmissaoDe.Value.ToString("dd/MM/yy"), true) + " - Ate: " + this.ToString(sender, DataEmissaoAte.Value.ToString("dd/MM/yy"), true);
        }
        
        /// <summary>
        /// Group condition: a new GroupHeader2 starts whenever the current row's CODFORM differs
        /// from the previous row's.
        /// </summary>
        public void GroupHeader2__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = Cliente.CODFORM;
        }
        
        /// <summary>
        /// Pads the form code to five digits, so 42 prints as "00042"; a wider value such as 123456
        /// prints in full.
        /// </summary>
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", Cliente.CODFORM);
        }
        
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Formulário :";
        }
        
        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", Cliente.MODELO);
        }
        
        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Nota";
        }
        
        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Serie /\r\nSubSerie";
        }
        
        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Cod. Nota";
        }
        
        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Dt. Emissao";
        }
        
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Dt. Entrada";
        }
        
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Razao Social";
        }
        
        /// <summary>
        /// Pads the note code to six digits, so 1234 prints as "001234".
        /// </summary>
        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Cliente.CODNOTA);
        }
        
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Cliente.SERIE, true) + " / " + this.ToString(sender, Cliente.SUBSERIE, true);
        }
        
        /// <summary>
        /// The emission date goes through CheckExcelValue and then the "d" date format assigned to
        /// Text17 in InitializeComponent.
        /// </summary>
        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, Cliente.DTEMISSAO));
        }
        
        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, Cliente.DTSAIDA));
        }
        
        /// <summary>
        /// Rendered by the number format service configured on Text36, the same configuration used
        /// by Text10 and Text18, so row values and totals line up in style.
        /// </summary>
        public void Text36__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text36.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRNOTA));
        }
        
        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text4.TextFormat.Format(this.CheckExcelValue(sender, Cliente.RAZAOSOCIAL));
        }
        
        /// <summary>
        /// Placeholder for the group total; GroupHeader2__EndRender replaces it with
        /// Text10_GetValue_End once the group's rows are summed.
        /// </summary>
        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the aggregate result to decimal before formatting; for a group with rows 10.50,
        /// 20.00 and 5.25 the sum is 35.75.
        /// </summary>
        public string Text10_GetValue_End(StiComponent sender)
        {
            return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Prefixes the converted count, so a run with three rows prints "Nr. de Registros: 3".
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
        }
        
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Same conversion as Text10_GetValue_End, but over Text18_Sum, which is reset only when
        /// DataBand1 begins, so it spans all groups.
        /// </summary>
        public string Text18_GetValue_End(StiComponent sender)
        {
            return this.Text18.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text18_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Connecting the dictionary raises each source's Connecting handler, so every SQL text is
        /// rebuilt from the dialog values as they stand when OK is pressed.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Copies the chosen row's CODFORM key into CodFormDe, the box the query actually reads;
        /// typing a code directly into the box also feeds the query.
        /// </summary>
        public void LkpCodFormDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CodFormDe.Text = this.LkpCodFormDe.SelectedKey.ToString();
        }
        
        public void LkpCodFormAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CodFormAte.Text = this.LkpCodFormAte.SelectedKey.ToString();
        }
        
        /// <summary>
        /// Init clears the group sum at each new group; without it the second footer would show the
        /// running total of both groups.
        /// </summary>
        public void GroupHeader2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text10_Sum.Init();
            this.Text10.TextValue = "";
        }
        
        /// <summary>
        /// Installs the delegate that turns Text10's placeholder into the formatted group sum.
        /// </summary>
        public void GroupHeader2__EndRender(object sender, System.EventArgs e)
        {
            this.Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
        }
        
        /// <summary>
        /// Clears the row count and grand sum once, before DataBand1 produces its first row.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text18_Sum.Init();
            this.Text18.TextValue = "";
        }
        
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.Text18.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
        }
        
        /// <summary>
        /// Attached in InitializeComponent to DataBand1.Rendering, ahead of DataBand1__Rendering,
        /// so despite its name it runs once per data row and adds that row's TOTVLRNOTA to the
        /// group sum.
        /// </summary>
        public void GroupHeader2__Rendering(object sender, System.EventArgs e)
        {
            this.Text10_Sum.CalcItem(Cliente.TOTVLRNOTA);
        }
        
        /// <summary>
        /// Each data row adds one to the count and its TOTVLRNOTA to the grand sum.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text12_Count.CalcItem(null);
            this.Text18_Sum.CalcItem(Cliente.TOTVLRNOTA);
        }
        
        /// <summary>
        /// Attached to the report's own EndRender, the point at which the page count used by Text6
        /// is final.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        
        /// <summary>
        /// Builds Page1 with bands in the order page footer, title, group header, column header,
        /// data band, group footer and footer, then the Form1 dialog with defaults "1" and "99" for
        /// the form-code boxes. DataBand1 binds to Cliente, sorts ascending by CODNOTA and keeps
        /// groups together. It registers the three aggregates, adds Page1 and Form1 as pages,
        /// declares each source's columns, adds a SQL database whose connection string is read from
        /// the DBSolusConnection environment variable at construction, and hooks the Connecting
        /// handlers that write each query.
        /// </summary>
        private void InitializeComponent()
        {
            this.ListFormularios = new ListFormulariosDataSource();
            this.ListClientes = new ListClientesDataSource();
            this.Cliente = new ClienteDataSource();
            this.NeedsCompiling = false;
            this.Text18_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text10_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Simple List";
            this.ReportChanged = System.DateTime.Parse("2008-04-30T11:59:07");
            this.ReportCreated = System.DateTime.Parse("2004-05-29T10:59:00");
            this.ReportGuid = "2ee230f57c904c00b32b39039883f8bd";
            this.ReportName = "Report";
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.ScriptLanguage = StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Guid = "8a7fb52e0e794e4faf4987530a36ba94";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new RectangleD(0, 26.9D, 19, 0.8D);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.PageFooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6 = new StiText();
            this.Text6.ClientRectangle = new RectangleD(14.6D, 0, 4.4D, 0.8D);
            this.Text6.DockStyle = StiDockStyle.Right;
            this.Text6.HorAlignment = StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = StiVertAlignment.Center;
            this.Text6.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text6.Guid = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text7 = new StiText();
            this.Text7.ClientRectangle = new RectangleD(0, 0, 6, 0.8D);
            this.Text7.DockStyle = StiDockStyle.Left;
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.VertAlignment = StiVertAlignment.Center;
            this.Text7.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text7.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text7.Guid = null;
            this.Text7.Interaction = null;
            this.Text7.Margins = new StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text7.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.PageFooterBand1.Guid = null;
            this.PageFooterBand1.Interaction = null;
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0, 0, 19, 1.6D);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.ReportTitleBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13 = new StiText();
            this.Text13.ClientRectangle = new RectangleD(15, 0.2D, 4, 0.4D);
            this.Text13.HorAlignment = StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13.Font = new System.Drawing.Font("Arial", 8);
            this.Text13.Guid = null;
            this.Text13.Interaction = null;
            this.Text13.Margins = new StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text13.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text5 = new StiText();
            this.Text5.ClientRectangle = new RectangleD(0, 0.2D, 12.8D, 0.8D);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = StiSystemTextType.Expression;
            this.Text5.VertAlignment = StiVertAlignment.Center;
            this.Text5.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5.Font = new System.Drawing.Font("Arial", 18, System.Drawing.FontStyle.Bold);
            this.Text5.Guid = null;
            this.Text5.Interaction = null;
            this.Text5.Margins = new StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text5.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text2 = new StiText();
            this.Text2.ClientRectangle = new RectangleD(0, 1, 12.8D, 0.4D);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Type = StiSystemTextType.Expression;
            this.Text2.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text2.Guid = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.GroupHeader2 = new StiGroupHeaderBand();
            this.GroupHeader2.ClientRectangle = new RectangleD(0, 1.6D, 19, 1.2D);
            this.GroupHeader2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeader2__GetValue);
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Border = new StiBorder(StiBorderSides.Top, System.Drawing.Color.Black, 1, StiPenStyle.Dash, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.GroupHeader2.Brush = new StiSolidBrush(System.Drawing.Color.Gainsboro);
            this.Text1 = new StiText();
            this.Text1.ClientRectangle = new RectangleD(2, 0.4D, 1.4D, 0.4D);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Type = StiSystemTextType.Expression;
            this.Text1.VertAlignment = StiVertAlignment.Center;
            this.Text1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextFormat = new StiCustomFormatService("00000");
            this.Text1.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text8 = new StiText();
            this.Text8.ClientRectangle = new RectangleD(0, 0.4D, 2, 0.4D);
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Type = StiSystemTextType.Expression;
            this.Text8.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text8.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text8.Guid = null;
            this.Text8.Interaction = null;
            this.Text8.Margins = new StiMargins(0, 0, 0, 0);
            this.Text8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text8.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text9 = new StiText();
            this.Text9.ClientRectangle = new RectangleD(3.4D, 0.4D, 4.2D, 0.4D);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Type = StiSystemTextType.Expression;
            this.Text9.VertAlignment = StiVertAlignment.Center;
            this.Text9.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text9.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text9.Guid = null;
            this.Text9.Interaction = null;
            this.Text9.Margins = new StiMargins(0, 0, 0, 0);
            this.Text9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text9.TextFormat = new StiCustomFormatService("00000");
            this.Text9.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.GroupHeader2.Guid = null;
            this.GroupHeader2.Interaction = null;
            this.ColumnHeader1 = new StiColumnHeaderBand();
            this.ColumnHeader1.ClientRectangle = new RectangleD(0, 2.8D, 19, 1.4D);
            this.ColumnHeader1.Name = "ColumnHeader1";
            this.ColumnHeader1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.ColumnHeader1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text29 = new StiText();
            this.Text29.ClientRectangle = new RectangleD(17.2D, 0.4D, 1.8D, 0.8D);
            this.Text29.HorAlignment = StiTextHorAlignment.Right;
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            this.Text29.VertAlignment = StiVertAlignment.Bottom;
            this.Text29.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text29.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text29.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text29.Guid = null;
            this.Text29.Interaction = null;
            this.Text29.Margins = new StiMargins(0, 0, 0, 0);
            this.Text29.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text29.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text3 = new StiText();
            this.Text3.ClientRectangle = new RectangleD(2, 0.4D, 1.4D, 0.8D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.VertAlignment = StiVertAlignment.Bottom;
            this.Text3.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text3.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text3.Guid = null;
            this.Text3.Interaction = null;
            this.Text3.Margins = new StiMargins(0, 0, 0, 0);
            this.Text3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text3.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text22 = new StiText();
            this.Text22.ClientRectangle = new RectangleD(0, 0.8D, 1.8D, 0.4D);
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22.VertAlignment = StiVertAlignment.Bottom;
            this.Text22.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text22.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text22.Guid = null;
            this.Text22.Interaction = null;
            this.Text22.Margins = new StiMargins(0, 0, 0, 0);
            this.Text22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text22.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text28 = new StiText();
            this.Text28.ClientRectangle = new RectangleD(3.6D, 0.8D, 1.8D, 0.4D);
            this.Text28.HorAlignment = StiTextHorAlignment.Right;
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            this.Text28.VertAlignment = StiVertAlignment.Bottom;
            this.Text28.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text28.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text28.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text28.Guid = null;
            this.Text28.Interaction = null;
            this.Text28.Margins = new StiMargins(0, 0, 0, 0);
            this.Text28.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text28.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text16 = new StiText();
            this.Text16.ClientRectangle = new RectangleD(5.6D, 0.8D, 1.8D, 0.4D);
            this.Text16.HorAlignment = StiTextHorAlignment.Right;
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.VertAlignment = StiVertAlignment.Bottom;
            this.Text16.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text16.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text16.Guid = null;
            this.Text16.Interaction = null;
            this.Text16.Margins = new StiMargins(0, 0, 0, 0);
            this.Text16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text16.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text14 = new StiText();
            this.Text14.ClientRectangle = new RectangleD(7.6D, 0.8D, 9.4D, 0.4D);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Type = StiSystemTextType.Expression;
            this.Text14.VertAlignment = StiVertAlignment.Bottom;
            this.Text14.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text14.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text14.Guid = null;
            this.Text14.Interaction = null;
            this.Text14.Margins = new StiMargins(0, 0, 0, 0);
            this.Text14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text14.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ColumnHeader1.Guid = null;
            this.ColumnHeader1.Interaction = null;
            this.DataBand1 = new StiDataBand();
            this.DataBand1.ClientRectangle = new RectangleD(0, 4.2D, 19, 0.6D);
            this.DataBand1.DataSourceName = "Cliente";
            this.DataBand1.KeepGroupTogether = true;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[] {
                    "ASC",
                    "CODNOTA"};
            this.DataBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text11 = new StiText();
            this.Text11.ClientRectangle = new RectangleD(0, 0, 1.8D, 0.4D);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text11.Font = new System.Drawing.Font("Arial", 8);
            this.Text11.Guid = null;
            this.Text11.Interaction = null;
            this.Text11.Margins = new StiMargins(0, 0, 0, 0);
            this.Text11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text11.TextFormat = new StiCustomFormatService("000000");
            this.Text11.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text20 = new StiText();
            this.Text20.ClientRectangle = new RectangleD(2, 0, 1.4D, 0.4D);
            this.Text20.HorAlignment = StiTextHorAlignment.Center;
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Type = StiSystemTextType.Expression;
            this.Text20.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text20.Font = new System.Drawing.Font("Arial", 8);
            this.Text20.Guid = null;
            this.Text20.Interaction = null;
            this.Text20.Margins = new StiMargins(0, 0, 0, 0);
            this.Text20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text20.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text17 = new StiText();
            this.Text17.ClientRectangle = new RectangleD(3.6D, 0, 1.8D, 0.4D);
            this.Text17.HorAlignment = StiTextHorAlignment.Right;
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Type = StiSystemTextType.Expression;
            this.Text17.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text17.Font = new System.Drawing.Font("Arial", 8);
            this.Text17.Guid = null;
            this.Text17.Interaction = null;
            this.Text17.Margins = new StiMargins(0, 0, 0, 0);
            this.Text17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text17.TextFormat = new StiDateFormatService("d", " ");
            this.Text17.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text24 = new StiText();
            this.Text24.ClientRectangle = new RectangleD(5.6D, 0, 1.8D, 0.4D);
            this.Text24.HorAlignment = StiTextHorAlignment.Right;
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 8);
            this.Text24.Guid = null;
            this.Text24.Interaction = null;
            this.Text24.Margins = new StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text24.TextFormat = new StiDateFormatService("d", " ");
            this.Text24.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text36 = new StiText();
            this.Text36.ClientRectangle = new RectangleD(17.2D, 0, 1.8D, 0.4D);
            this.Text36.HorAlignment = StiTextHorAlignment.Right;
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text36.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text36.Font = new System.Drawing.Font("Arial", 8);
            this.Text36.Guid = null;
            this.Text36.Interaction = null;
            this.Text36.Margins = new StiMargins(0, 0, 0, 0);
            this.Text36.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text36.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text36.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text4 = new StiText();
            this.Text4.ClientRectangle = new RectangleD(7.6D, 0, 9.4D, 0.4D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text4.Font = new System.Drawing.Font("Arial", 8);
            this.Text4.Guid = null;
            this.Text4.Interaction = null;
            this.Text4.Margins = new StiMargins(0, 0, 0, 0);
            this.Text4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text4.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text4.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.GroupFooter1 = new StiGroupFooterBand();
            this.GroupFooter1.ClientRectangle = new RectangleD(0, 4.8D, 19, 1);
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.GroupFooter1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10 = new StiText();
            this.Text10.ClientRectangle = new RectangleD(17.2D, 0.2D, 1.8D, 0.4D);
            this.Text10.HorAlignment = StiTextHorAlignment.Right;
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Type = StiSystemTextType.Expression;
            this.Text10.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text10.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text10.Guid = null;
            this.Text10.Interaction = null;
            this.Text10.Margins = new StiMargins(0, 0, 0, 0);
            this.Text10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text10.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text10.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.GroupFooter1.Guid = null;
            this.GroupFooter1.Interaction = null;
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.ClientRectangle = new RectangleD(0, 5.8D, 19, 1.2D);
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.FooterBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12 = new StiText();
            this.Text12.ClientRectangle = new RectangleD(0, 0.4D, 3.6D, 0.4D);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = StiVertAlignment.Center;
            this.Text12.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text12.Font = new System.Drawing.Font("Arial", 8);
            this.Text12.Guid = null;
            this.Text12.Interaction = null;
            this.Text12.Margins = new StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text12.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text18 = new StiText();
            this.Text18.ClientRectangle = new RectangleD(17.2D, 0.4D, 1.8D, 0.4D);
            this.Text18.HorAlignment = StiTextHorAlignment.Right;
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.Type = StiSystemTextType.Expression;
            this.Text18.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black));
            this.Text18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text18.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            this.Text18.Guid = null;
            this.Text18.Interaction = null;
            this.Text18.Margins = new StiMargins(0, 0, 0, 0);
            this.Text18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text18.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text18.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.FooterBand1.Guid = null;
            this.FooterBand1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Form1 = new StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "9c5d29e9cb924d849d89dadf16a89780";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 248);
            this.Form1.Text = "Informe os Critérios";
            this.DataEmissaoDe = new StiDateTimePickerControl();
            this.DataEmissaoDe.BackColor = System.Drawing.SystemColors.Window;
            this.DataEmissaoDe.ClientRectangle = new RectangleD(88, 16, 96, 20);
            this.DataEmissaoDe.ForeColor = System.Drawing.Color.Black;
            this.DataEmissaoDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataEmissaoDe.Location = new System.Drawing.Point(88, 16);
            this.DataEmissaoDe.MaxDate = System.DateTime.Parse("9998-12-31T00:00:00");
            this.DataEmissaoDe.MinDate = System.DateTime.Parse("1753-01-01T00:00:00");
            this.DataEmissaoDe.Name = "DataEmissaoDe";
            this.DataEmissaoDe.Size = new System.Drawing.Size(96, 20);
            this.DataEmissaoDe.Value = System.DateTime.Parse("2006-01-02T00:00:00");
            this.DataEmissaoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.DataEmissaoDe.Guid = null;
            this.DataEmissaoAte = new StiDateTimePickerControl();
            this.DataEmissaoAte.BackColor = System.Drawing.SystemColors.Window;
            this.DataEmissaoAte.ClientRectangle = new RectangleD(88, 48, 96, 20);
            this.DataEmissaoAte.ForeColor = System.Drawing.Color.Black;
            this.DataEmissaoAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataEmissaoAte.Location = new System.Drawing.Point(88, 48);
            this.DataEmissaoAte.MaxDate = System.DateTime.Parse("9998-12-31T00:00:00");
            this.DataEmissaoAte.MinDate = System.DateTime.Parse("1753-01-01T00:00:00");
            this.DataEmissaoAte.Name = "DataEmissaoAte";
            this.DataEmissaoAte.Size = new System.Drawing.Size(96, 20);
            this.DataEmissaoAte.Value = System.DateTime.Parse("2006-01-02T00:00:00");
            this.DataEmissaoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.DataEmissaoAte.Guid = null;
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.ClientRectangle = new RectangleD(40, 168, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 168);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new RectangleD(160, 168, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 168);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new RectangleD(8, 208, 136, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 208);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(136, 16);
            this.LabelControl2.Text = "(c) DRABERIX Solus Report";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.LabelControl2.Guid = null;
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(8, 16, 72, 24);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 16);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(72, 24);
            this.LabelControl4.Text = "Data Emissão De :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new RectangleD(8, 48, 72, 24);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 48);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(72, 24);
            this.LabelControl5.Text = "Data Emissão Ate :";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.LabelControl5.Guid = null;
            this.CodFormDe = new StiTextBoxControl();
            this.CodFormDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodFormDe.ClientRectangle = new RectangleD(88, 88, 40, 20);
            this.CodFormDe.ForeColor = System.Drawing.Color.Black;
            this.CodFormDe.Location = new System.Drawing.Point(88, 88);
            this.CodFormDe.Name = "CodFormDe";
            this.CodFormDe.Size = new System.Drawing.Size(40, 20);
            this.CodFormDe.Text = "1";
            this.CodFormDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.CodFormDe.Guid = null;
            this.LkpCodFormDe = new StiLookUpBoxControl();
            this.LkpCodFormDe.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFormDe.ClientRectangle = new RectangleD(136, 88, 152, 20);
            this.LkpCodFormDe.ForeColor = System.Drawing.Color.Black;
            this.LkpCodFormDe.ItemsBinding = "ListFormularios.MODELO";
            this.LkpCodFormDe.KeysBinding = "ListFormularios.CODFORM";
            this.LkpCodFormDe.Location = new System.Drawing.Point(136, 88);
            this.LkpCodFormDe.Name = "LkpCodFormDe";
            this.LkpCodFormDe.SelectedItemBinding = "NULL";
            this.LkpCodFormDe.SelectedKeyBinding = "NULL";
            this.LkpCodFormDe.Size = new System.Drawing.Size(152, 20);
            this.LkpCodFormDe.Text = "";
            this.LkpCodFormDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.LkpCodFormDe.Guid = null;
            this.LkpCodFormDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodFormDe_SelectedIndexChanged);
            this.Label2 = new StiLabelControl();
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.ClientRectangle = new RectangleD(8, 88, 72, 24);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(8, 88);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 24);
            this.Label2.Text = "Cod. Form. De :";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.Label2.Guid = null;
            this.CodFormAte = new StiTextBoxControl();
            this.CodFormAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodFormAte.ClientRectangle = new RectangleD(88, 120, 40, 20);
            this.CodFormAte.ForeColor = System.Drawing.Color.Black;
            this.CodFormAte.Location = new System.Drawing.Point(88, 120);
            this.CodFormAte.Name = "CodFormAte";
            this.CodFormAte.Size = new System.Drawing.Size(40, 20);
            this.CodFormAte.Text = "99";
            this.CodFormAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.CodFormAte.Guid = null;
            this.LkpCodFormAte = new StiLookUpBoxControl();
            this.LkpCodFormAte.BackColor = System.Drawing.SystemColors.Window;
            this.LkpCodFormAte.ClientRectangle = new RectangleD(136, 120, 152, 20);
            this.LkpCodFormAte.ForeColor = System.Drawing.Color.Black;
            this.LkpCodFormAte.ItemsBinding = "ListFormularios.MODELO";
            this.LkpCodFormAte.KeysBinding = "ListFormularios.CODFORM";
            this.LkpCodFormAte.Location = new System.Drawing.Point(136, 120);
            this.LkpCodFormAte.Name = "LkpCodFormAte";
            this.LkpCodFormAte.SelectedItemBinding = "NULL";
            this.LkpCodFormAte.SelectedKeyBinding = "NULL";
            this.LkpCodFormAte.Size = new System.Drawing.Size(152, 20);
            this.LkpCodFormAte.Text = "";
            this.LkpCodFormAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.LkpCodFormAte.Guid = null;
            this.LkpCodFormAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodFormAte_SelectedIndexChanged);
            this.Label1 = new StiLabelControl();
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.ClientRectangle = new RectangleD(8, 120, 72, 24);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(8, 120);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(72, 24);
            this.Label1.Text = "Cod. Form. Ate :";
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.Label1.Guid = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = Report_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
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
            this.GroupHeader2.Page = this.Page1;
            this.GroupHeader2.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeader2;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeader2;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeader2;
            this.ColumnHeader1.Page = this.Page1;
            this.ColumnHeader1.Parent = this.Page1;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.ColumnHeader1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ColumnHeader1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.ColumnHeader1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.ColumnHeader1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.ColumnHeader1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.ColumnHeader1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.DataBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.DataBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            this.GroupFooter1.Page = this.Page1;
            this.GroupFooter1.Parent = this.Page1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupFooter1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.FooterBand1;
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
            this.CodFormDe.Page = this.Form1;
            this.CodFormDe.Parent = this.Form1;
            this.LkpCodFormDe.Page = this.Form1;
            this.LkpCodFormDe.Parent = this.Form1;
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.Form1;
            this.CodFormAte.Page = this.Form1;
            this.CodFormAte.Parent = this.Form1;
            this.LkpCodFormAte.Page = this.Form1;
            this.LkpCodFormAte.Parent = this.Form1;
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.Form1;
            this.GroupHeader2.BeginRender += new System.EventHandler(this.GroupHeader2__BeginRender);
            this.GroupHeader2.EndRender += new System.EventHandler(this.GroupHeader2__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.GroupHeader2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    this.Text10_Sum,
                    this.Text12_Count,
                    this.Text18_Sum};
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new StiComponent[] {
                    this.Text6,
                    this.Text7});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text2});
            this.GroupHeader2.Components.Clear();
            this.GroupHeader2.Components.AddRange(new StiComponent[] {
                    this.Text1,
                    this.Text8,
                    this.Text9});
            this.ColumnHeader1.Components.Clear();
            this.ColumnHeader1.Components.AddRange(new StiComponent[] {
                    this.Text29,
                    this.Text3,
                    this.Text22,
                    this.Text28,
                    this.Text16,
                    this.Text14});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new StiComponent[] {
                    this.Text11,
                    this.Text20,
                    this.Text17,
                    this.Text24,
                    this.Text36,
                    this.Text4});
            this.GroupFooter1.Components.Clear();
            this.GroupFooter1.Components.AddRange(new StiComponent[] {
                    this.Text10});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new StiComponent[] {
                    this.Text12,
                    this.Text18});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeader2,
                    this.ColumnHeader1,
                    this.DataBand1,
                    this.GroupFooter1,
                    this.FooterBand1});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new StiComponent[] {
                    this.DataEmissaoDe,
                    this.DataEmissaoAte,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl2,
                    this.LabelControl4,
                    this.LabelControl5,
                    this.CodFormDe,
                    this.LkpCodFormDe,
                    this.Label2,
                    this.CodFormAte,
                    this.LkpCodFormAte,
                    this.Label1});
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] {
                    this.Page1,
                    this.Form1});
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
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMS", "TOTVLRICMS", "TOTVLRICMS", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRICMSSUBST", "TOTVLRICMSSUBST", "TOTVLRICMSSUBST", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRIPI", "TOTVLRIPI", "TOTVLRIPI", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRISS", "TOTVLRISS", "TOTVLRISS", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRDESC", "TOTVLRDESC", "TOTVLRDESC", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRACRES", "TOTVLRACRES", "TOTVLRACRES", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", "TOTVLRMERCADORIAS", typeof(decimal))});
            this.DataSources.Add(this.Cliente);
            this.ListClientes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.ListClientes);
            this.ListFormularios.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORM", "CODFORM", "CODFORM", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("MODELO", "MODELO", "MODELO", typeof(string))});
            this.DataSources.Add(this.ListFormularios);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", System.Environment.GetEnvironmentVariable("DBSolusConnection"), false));
            this.Cliente.Connecting += new System.EventHandler(this.GetCliente_SqlCommand);
            this.ListClientes.Connecting += new System.EventHandler(this.GetListClientes_SqlCommand);
            this.ListFormularios.Connecting += new System.EventHandler(this.GetListFormularios_SqlCommand);
        }
        
        /// <summary>
        /// Both bounds are inclusive (&gt;= and &lt;=) and are sent as quoted literals. Form codes
        /// come from the text boxes with every single quote doubled, the SQL way of writing a quote
        /// inside a literal; dates use day, month and four-digit year separated by slashes. The
        /// group by lists every selected column, so rows identical in all of them collapse into
        /// one.
        /// </summary>
        public void GetCliente_SqlCommand(object sender, System.EventArgs e)
        {
            this.Cliente.SqlCommand = this.ToString("select\r\n   fat.codform, form.modelo, fat.codnota, fat.codcli, fat.serie, fat.subserie, \r\n   fat.dtemissao, fat.dtsaida, fat.totvlrnota, cli.razaosocial, cli.fantasia,\r\n   fat.totvlricms, fat.totvlricmssubst, fat.totvlripi, fat.totvlriss, fat.totvlrdesc,\r\n   fat.totvlracres, fat.totvlrmercadorias\r\n from nffat fat\r\n\r\ninner join cdformularios form on\r\n           form.codform = fat.codform\r\n\r\ninner join cdclientes cli on\r\n           fat.codcli = cli.codcli\r\n\r\ninner join cdtiponf tp on\r\n           tp.codtipo = fat.tiponf\r\n\r\nwhere\r\n   fat.codform >= '")
                + this.ToString(this.CodFormDe.Text).Replace("'", "''")
                + "' and\r\n   fat.codform <= '"
                + this.ToString(this.CodFormAte.Text).Replace("'", "''")
                + "' and \r\n   fat.dtemissao >= '"
                + this.ToString(this.DataEmissaoDe.Value.ToString("dd/MM/yyyy"))
                + "' and\r\n   fat.dtemissao <= '"
                + this.ToString(this.DataEmissaoAte.Value.ToString("dd/MM/yyyy"))
                + this.ToString("' and\r\n   fat.status = 'CA'\r\n  \r\ngroup by\r\n   fat.codform, form.modelo, cli.razaosocial, fat.codnota, fat.codcli, cli.fantasia, fat.dtsaida, \r\n   fat.dtemissao, fat.serie, fat.subserie, fat.totvlrnota,\r\n   fat.totvlricms, fat.totvlricmssubst, fat.totvlripi, fat.totvlriss, \r\n   fat.totvlrdesc, fat.totvlracres, fat.totvlrmercadorias");
        }
        
        /// <summary>
        /// Lists only clients whose inativo flag is 'N', ordered by fantasia.
        /// </summary>
        public void GetListClientes_SqlCommand(object sender, System.EventArgs e)
        {
            this.ListClientes.SqlCommand = @"select codcli, razaosocial, fantasia
   from cdclientes

where inativo = 'N'

order by fantasia";
        }
        
        /// <summary>
        /// Feeds both form-code lookups with every form, unfiltered.
        /// </summary>
        public void GetListFormularios_SqlCommand(object sender, System.EventArgs e)
        {
            this.ListFormularios.SqlCommand = "select codform, modelo\r\n   from cdformularios";
        }
        
        /// <summary>
        /// Typed view of the current Cliente row; each property reads a column by name and converts
        /// it with ChangeType. The first base argument names the database registered in
        /// InitializeComponent.
        /// </summary>
        public class ClienteDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public ClienteDataSource() : 
                    base("DBSolusConnection", "Cliente", "Cliente", "", false, false, 30)
            {
            }
            
            /// <summary>
            /// Drives both the group condition and the group header labels.
            /// </summary>
            public virtual int CODFORM
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            
            public virtual string MODELO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["MODELO"], typeof(string), true)));
                }
            }
            
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string SERIE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SERIE"], typeof(string), true)));
                }
            }
            
            public virtual string SUBSERIE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SUBSERIE"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DTEMISSAO
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTEMISSAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime DTSAIDA
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DTSAIDA"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Feeds the row cell Text36 and all three aggregates.
            /// </summary>
            public virtual decimal TOTVLRNOTA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRNOTA"], typeof(decimal), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            
            public virtual decimal TOTVLRICMS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRICMSSUBST
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRICMSSUBST"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRIPI
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRIPI"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRISS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRISS"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRDESC
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRDESC"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRACRES
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRACRES"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTVLRMERCADORIAS
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTVLRMERCADORIAS"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the client list; its three properties match the columns declared in
        /// InitializeComponent.
        /// </summary>
        public class ListClientesDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public ListClientesDataSource() : 
                    base("DBSolusConnection", "ListClientes", "ListClientes", "", true, false, 30)
            {
            }
            
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the form list whose MODELO and CODFORM columns back the two lookup boxes.
        /// </summary>
        public class ListFormulariosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public ListFormulariosDataSource() : 
                    base("DBSolusConnection", "ListFormularios", "ListFormularios", "", true, false, 30)
            {
            }
            
            public virtual int CODFORM
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORM"], typeof(int), true)));
                }
            }
            
            public virtual string MODELO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["MODELO"], typeof(string), true)));
                }
            }
        }
    }
}
