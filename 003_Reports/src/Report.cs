/*
 * Builds a Stimulsoft report of notas fiscais, with group conditions on the form code (CODFORM)
 * and the customer code (CODCLI) of the Cliente data source. Each text component gets its content
 * from a __GetValue handler, which either returns a fixed caption or reads a field of the current
 * Cliente row. Counts, sums and the page counter are deferred. Their __GetValue handler returns a
 * #%# placeholder with StoreToPrinted set, and the matching _GetValue_End method builds the final
 * text once the value is known. A dialog form holds date pickers, customer and form code boxes,
 * and lookups. Its date and customer values are echoed in the title band.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Dashboard;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Page-level components, each bound by name to one of the __GetValue handlers below. The
        /// handlers read these fields directly, so the fields must be assigned before rendering
        /// calls them.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// Outer group header. Its condition comes from GroupHeader1__GetValue, so a new group
        /// starts whenever CODFORM changes between consecutive Cliente rows.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader1;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text50;
        /// <summary>
        /// Customer group header. Its condition comes from GroupHeaderBand1__GetValue (CODCLI), and
        /// Text8, Text9 and the column captions belong to it.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text34;
        /// <summary>
        /// Detail band printed once per Cliente row. Each of its text fields reads the current row,
        /// and each one that holds a date or an amount is formatted by its own TextFormat.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text36;
        /// <summary>
        /// First footer holding a record count and seven decimal sums. Each sum is paired with a
        /// *_Sum aggregate service field, and its _GetValue_End method reads that field once the
        /// totals are known.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        /// <summary>
        /// Count aggregate read by Text1_GetValue_End. Its value is converted to long before
        /// printing.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text38_Sum;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text39_Sum;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text42_Sum;
        /// <summary>
        /// Second footer with the same count and sums as GroupFooterBand1, backed by its own
        /// aggregate fields (Text51 to Text58). The scope of each total depends on the band that
        /// holds it.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooter1;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text51_Count;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text54_Sum;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum;
        /// <summary>
        /// Third footer, again with a count and the same seven sums (Text12, Text18, Text37, Text43
        /// to Text47), each backed by its own aggregate field.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text43_Sum;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog form shown before rendering. Its controls are read by Text2__GetValue and by the
        /// lookup and button handlers below.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// Issue-date range pickers. Text2__GetValue prints their Value with a fixed two-digit-year
        /// pattern.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEmissaoDe;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEmissaoAte;
        /// <summary>
        /// Each customer text box is paired with a lookup. Picking in the lookup overwrites the
        /// text box through its SelectedIndexChanged handler, while typing in the box leaves the
        /// lookup unchanged.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodCliDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodCliDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodCliAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodCliAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
        /// <summary>
        /// Form code range boxes and lookups. No handler in this class copies the lookup keys into
        /// these boxes.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFormDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFormDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFormAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFormAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Data source whose current row is read by every detail, group and footer handler. A field
        /// change here affects the group conditions as well as the printed columns.
        /// </summary>
        public Report.ClienteDataSource Cliente;
        public Report.ListClientesDataSource ListClientes;
        public Report.ListFormulariosDataSource ListFormularios;

        /// <summary>
        /// Runs InitializeComponent as its only step, before any handler can run.
        /// </summary>
        public Report()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Page N of M is known only after every page has been built. The placeholder and
        /// StoreToPrinted therefore leave the final text to Text6_GetValue_End.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Builds the deferred page counter from PageNofM, passing it through the report's ToString
        /// helper with the sender component.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        /// <summary>
        /// Supplies the hyperlink target for the footer credit text. It is a constant and is not
        /// taken from any data source.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.vendor.example";
        }

        /// <summary>
        /// Fixed credit caption shown in the page footer next to the page counter.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Vendor Solus Report";
        }

        /// <summary>
        /// Prefixes the report's render Time with a caption. Time is passed through ToString with
        /// the sender so that the component's settings apply.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        /// <summary>
        /// Fixed report title. It does not change with the dialog values.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Notas Fiscais emitidas por Cliente";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The dates are formatted as "dd/MM/yy" no matter what culture is current, so a date
            // picked as 3 April 2024 prints as 03/04/24. The customer bounds are taken from the
            // text boxes, not the lookups, so the printed range is whatever the user typed or last
            // picked.
            e.Value = "Cliente De: " + ToString(sender, CodCliDe.Text, true) + " - Ate: " + ToString(sender, CodCliAte.Text, true) + "   /   Data Emissao De: " + ToString(sender, DataEmissaoDe.Value.ToString("dd/MM/yy"), true) + " - Ate: " + ToString(sender, DataEmissaoAte.Value.ToString("dd/MM/yy"), true);
        }

        /// <summary>
        /// Group condition on the form code. Rows must arrive ordered by CODFORM, or the same code
        /// can open several separate groups.
        /// </summary>
        public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Cliente.CODFORM;
        }

        /// <summary>
        /// Zero-pads the form code to five digits when CODFORM is numeric: 42 prints as 00042,
        /// while 123456 prints in full with no truncation.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", Cliente.CODFORM);
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Formulário :";
        }

        /// <summary>
        /// Pads MODELO with the same five-digit pattern as the form code. A value of 7 prints as
        /// 00007.
        /// </summary>
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", Cliente.MODELO);
        }

        /// <summary>
        /// Group condition on the customer code. A change of CODCLI between consecutive rows closes
        /// the current customer group and opens a new one.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Cliente.CODCLI;
        }

        /// <summary>
        /// Zero-pads the customer code to five digits when CODCLI is numeric, so 315 prints as
        /// 00315.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", Cliente.CODCLI);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cliente..:";
        }

        /// <summary>
        /// Joins company name and trade name with " / ". If one of them is empty the separator
        /// still prints, and CheckExcelValue runs before Text9's own TextFormat.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, Cliente.RAZAOSOCIAL + " / " + Cliente.FANTASIA));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod. Nota";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Emissao";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Nota";
        }

        /// <summary>
        /// The \r\n splits the caption over two lines. The header cell must be tall enough for both
        /// lines, or the second one is clipped.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Serie /\r\nSubSerie";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Saida";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nICMS";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nSubst.Tr.";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nIPI";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nISS";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nDesc.";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nAcres.";
        }

        /// <summary>
        /// Pads the note code to six digits when CODNOTA is numeric, one digit wider than the
        /// client and form codes: 1234 prints as 001234.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Cliente.CODNOTA);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SERIE and SUBSERIE are converted separately and joined with " / ", so an empty
            // sub-series still leaves the trailing separator.
            e.Value = ToString(sender, Cliente.SERIE, true) + " / " + ToString(sender, Cliente.SUBSERIE, true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Date and amount cells hand the raw field to CheckExcelValue and then to the
            // component's own TextFormat. Changing a column's display means changing that
            // component's format, not this code.
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Cliente.DTEMISSAO));
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Cliente.TOTVLRICMS));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text24.TextFormat.Format(CheckExcelValue(sender, Cliente.DTSAIDA));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Cliente.TOTVLRICMSSUBST));
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text27.TextFormat.Format(CheckExcelValue(sender, Cliente.TOTVLRIPI));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Cliente.TOTVLRISS));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text35.TextFormat.Format(CheckExcelValue(sender, Cliente.TOTVLRACRES));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text33.TextFormat.Format(CheckExcelValue(sender, Cliente.TOTVLRDESC));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text36.TextFormat.Format(CheckExcelValue(sender, Cliente.TOTVLRNOTA));
        }

        /// <summary>
        /// The {Count()} inside the placeholder is not evaluated here. Text1_GetValue_End builds
        /// the final text from Text1_Count.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the count aggregate to long before printing, so a count of 12 prints as "Nr. de
        /// Registros: 12".
        /// </summary>
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, ChangeType(Text1_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Deferred sum of TOTVLRNOTA. The matching _GetValue_End method replaces this placeholder
        /// with the formatted value of Text21_Sum.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the finished sum and converts it to decimal before Text21's TextFormat is applied.
        /// An aggregate of 1500.5 reaches the formatter as the decimal 1500.5.
        /// </summary>
        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text21.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text21_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// The seven sums follow one pattern: a placeholder here and a formatted aggregate in the
        /// matching _GetValue_End. A new total column needs both methods plus its own *_Sum field.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRICMS)}";
            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text25.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRICMSSUBST)}";
            e.StoreToPrinted = true;
        }

        public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text38.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text38_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRIPI)}";
            e.StoreToPrinted = true;
        }

        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text39.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text39_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRISS)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text40.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Text41 sums TOTVLRACRES and Text42 sums TOTVLRDESC. Here the additions total comes
        /// before the discounts total, the reverse of the order in the caption row.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRACRES)}";
            e.StoreToPrinted = true;
        }

        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text41.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text41_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRDESC)}";
            e.StoreToPrinted = true;
        }

        public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text42.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text42_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Same count as Text1, but backed by Text51_Count. Each footer keeps its own aggregate,
        /// and the scope of each one depends on the band that holds it.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same conversion as Text1_GetValue_End, reading Text51_Count instead.
        /// </summary>
        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, ChangeType(Text51_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// The Text52 to Text58 sums repeat the Text21 to Text42 expressions field for field, so
        /// editing one footer's totals means editing this set as well.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text52.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRICMS)}";
            e.StoreToPrinted = true;
        }

        public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text53.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text53_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRICMSSUBST)}";
            e.StoreToPrinted = true;
        }

        public string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text54.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text54_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRIPI)}";
            e.StoreToPrinted = true;
        }

        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text55.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text55_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRISS)}";
            e.StoreToPrinted = true;
        }

        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text56.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text56_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRACRES)}";
            e.StoreToPrinted = true;
        }

        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text57.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text57_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRDESC)}";
            e.StoreToPrinted = true;
        }

        public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text58.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text58_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Count for FooterBand1, backed by Text12_Count and finished in Text12_GetValue_End.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// The FooterBand1 sums (Text18, Text37, Text43 to Text47) repeat the same seven
        /// expressions, each read from its own *_Sum field at the end of rendering.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;
        }

        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text18.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text18_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRICMS)}";
            e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text37.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text37_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRICMSSUBST)}";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text43.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text43_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRIPI)}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text44.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text44_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRISS)}";
            e.StoreToPrinted = true;
        }

        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text45.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRACRES)}";
            e.StoreToPrinted = true;
        }

        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text46.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text46_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRDESC)}";
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text47.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text47_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Copies the picked lookup key into the lower customer bound, which Text2__GetValue prints
        /// in the title. If SelectedKey is null, calling ToString on it throws a
        /// NullReferenceException.
        /// </summary>
        public void LkpCodCliDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodCliDe.Text = LkpCodCliDe.SelectedKey.ToString();
        }

        /// <summary>
        /// Copies the picked key into the upper customer bound. The null-key case is the same as in
        /// the lower-bound handler.
        /// </summary>
        public void LkpCodCliAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodCliAte.Text = LkpCodCliAte.SelectedKey.ToString();
        }

        /// <summary>
        /// Calls Connect on the report dictionary when the first dialog button is clicked.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            Dictionary.Connect();
        }
    }
}
