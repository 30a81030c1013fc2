/*
 * Fills a grouped report of issued invoices with its text through value handlers that the report
 * engine calls for each component. Rows come from the Cliente data source and are grouped on
 * CODFORM by GroupHeader1 and on CODCFOP by GroupHeader2, with one DataBand1 rendering per data
 * row. Headings and labels return fixed strings. Row cells read the current Cliente record, pass
 * it through CheckExcelValue and then through the component's own TextFormat. Totals follow a
 * fixed order: BeginRender resets an aggregate, Rendering adds the current TOTVLRNOTA or counts a
 * row, and EndRender attaches an _End method that turns the result into the final text. Dialog
 * controls supply the date range printed in the title and copy lookup selections into text boxes.
 */
using System;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Report components, one public field each, that the handlers below read by name. A
        /// handler for TextN formats with TextN.TextFormat, so renaming a field means changing its
        /// handlers as well.
        /// </summary>
        public StiPage Page1; //Declaração do Componente
        public StiPageFooterBand PageFooterBand1; //Declaração do Componente
        public StiText Text6; //Declaração do Componente
        public StiText Text7; //Declaração do Componente
        public StiReportTitleBand ReportTitleBand1; //Declaração do Componente
        public StiText Text13; //Declaração do Componente
        public StiText Text5; //Declaração do Componente
        public StiText Text2; //Declaração do Componente
        public StiGroupHeaderBand GroupHeader1; //Declaração do Componente
        public StiText Text52; //Declaração do Componente
        public StiText Text53; //Declaração do Componente
        public StiText Text54; //Declaração do Componente
        public StiGroupHeaderBand GroupHeader2; //Declaração do Componente
        public StiText Text56; //Declaração do Componente
        public StiText Text57; //Declaração do Componente
        public StiText Text3; //Declaração do Componente
        public StiText Text9; //Declaração do Componente
        public StiText Text22; //Declaração do Componente
        public StiText Text28; //Declaração do Componente
        public StiText Text16; //Declaração do Componente
        public StiText Text46; //Declaração do Componente
        public StiText Text47; //Declaração do Componente
        public StiText Text48; //Declaração do Componente
        public StiText Text29; //Declaração do Componente
        public StiText Text4; //Declaração do Componente
        public StiText Text14; //Declaração do Componente
        public StiText Text26; //Declaração do Componente
        public StiText Text30; //Declaração do Componente
        public StiText Text38; //Declaração do Componente
        public StiText Text32; //Declaração do Componente
        public StiText Text1; //Declaração do Componente
        public StiText Text10; //Declaração do Componente
        public StiText Text15; //Declaração do Componente
        public StiText Text21; //Declaração do Componente
        public StiText Text25; //Declaração do Componente
        public StiText Text37; //Declaração do Componente
        public StiText Text33; //Declaração do Componente
        public StiDataBand DataBand1; //Declaração do Componente
        public StiText Text11; //Declaração do Componente
        public StiText Text20; //Declaração do Componente
        public StiText Text17; //Declaração do Componente
        public StiText Text19; //Declaração do Componente
        public StiText Text24; //Declaração do Componente
        public StiText Text23; //Declaração do Componente
        public StiText Text27; //Declaração do Componente
        public StiText Text31; //Declaração do Componente
        public StiText Text36; //Declaração do Componente
        public StiText Text8; //Declaração do Componente
        public StiText Text39; //Declaração do Componente
        public StiText Text40; //Declaração do Componente
        public StiText Text41; //Declaração do Componente
        public StiText Text42; //Declaração do Componente
        public StiText Text43; //Declaração do Componente
        public StiText Text44; //Declaração do Componente
        public StiText Text45; //Declaração do Componente
        public StiText Text35; //Declaração do Componente
        public StiText Text49; //Declaração do Componente
        public StiText Text50; //Declaração do Componente
        public StiText Text51; //Declaração do Componente
        public StiText Text34; //Declaração do Componente
        public StiGroupFooterBand GroupFooter2; //Declaração do Componente
        public StiText Text58; //Declaração do Componente
        /// <summary>
        /// Running sum of TOTVLRNOTA shown by Text58. GroupHeader2__BeginRender resets it and
        /// GroupHeader2__Rendering feeds it, so its value covers one CODCFOP group at a time.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum; //Declaração do Componente
        public StiText Text59; //Declaração do Componente
        public StiGroupFooterBand GroupFooter1; //Declaração do Componente
        public StiText Text55; //Declaração do Componente
        /// <summary>
        /// Running sum of TOTVLRNOTA shown by Text55. It is reset and fed by GroupHeader1's
        /// handlers, so its value covers one CODFORM group at a time.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum; //Declaração do Componente
        public StiText Text60; //Declaração do Componente
        public StiFooterBand FooterBand1; //Declaração do Componente
        public StiText Text12; //Declaração do Componente
        /// <summary>
        /// Counter behind Text12. It is reset when DataBand1 begins and incremented on every
        /// DataBand1 rendering without reading any field value.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count; //Declaração do Componente
        public StiText Text18; //Declaração do Componente
        /// <summary>
        /// Grand sum of TOTVLRNOTA behind Text18. It is reset and fed by DataBand1's handlers, so
        /// unlike Text58_Sum and Text55_Sum it adds one value per data row.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text18_Sum; //Declaração do Componente
        public StiText Text61; //Declaração do Componente
        public StiWatermark Page1_Watermark; //Declaração do Componente
        /// <summary>
        /// Dialog controls. The two date pickers feed the period line in Text2, and each lookup box
        /// writes its selected key into the text box paired with it.
        /// </summary>
        public StiForm Form1;  //Declaração do componente
        public StiDateTimePickerControl DataEmissaoDe;  //Declaração do componente
        public StiDateTimePickerControl DataEmissaoAte;  //Declaração do componente
        public StiButtonControl ButtonControl1;  //Declaração do componente
        public StiButtonControl ButtonControl2;  //Declaração do componente
        public StiLabelControl LabelControl2;  //Declaração do componente
        public StiLabelControl LabelControl4;  //Declaração do componente
        public StiLabelControl LabelControl5;  //Declaração do componente
        public StiLabelControl Label2;  //Declaração do componente
        public StiLabelControl Label1;  //Declaração do componente
        public StiTextBoxControl CodFormDe;  //Declaração do componente
        public StiLookUpBoxControl LkpCodFormDe;  //Declaração do componente
        public StiTextBoxControl CodFormAte;  //Declaração do componente
        public StiLookUpBoxControl LkpCodFormAte;  //Declaração do componente
        public StiLabelControl Label3;  //Declaração do componente
        public StiLabelControl Label4;  //Declaração do componente
        public StiTextBoxControl CFOPDe;  //Declaração do componente
        public StiLookUpBoxControl LkpCFOPDe;  //Declaração do componente
        public StiTextBoxControl CFOPAte;  //Declaração do componente
        public StiLookUpBoxControl LkpCFOPAte;  //Declaração do componente
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings; //Declaração do componente
        /// <summary>
        /// Cliente supplies every per-row value, group condition and summed amount read in this
        /// class.
        /// </summary>
        public ClienteDataSource Cliente;  //Definição da fonte de dados
        public ListFormulariosDataSource ListFormularios;  //Definição da fonte de dados
        public LstCFOPDataSource LstCFOP;  //Definição da fonte de dados

        public Report()
        {
            this.InitializeComponent();
        }

        #region StiReport Events
        /// <summary>
        /// Stores a placeholder with the #%# prefix and sets StoreToPrinted so the printed
        /// component keeps it. The real page text comes from Text6_GetValue_End once
        /// ReportWordsToEnd__EndRender attaches that method.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Converts PageNofM through the report's ToString with this component as sender. It is
        /// reached only through the SetText call in ReportWordsToEnd__EndRender.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        /// <summary>
        /// Supplies a fixed hyperlink target for Text7, which pairs with the fixed footer string
        /// returned by Text7__GetValue.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.com";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report";
        }

        /// <summary>
        /// Prefixes the report's Time value, converted by ToString, with a fixed label.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Notas Fiscais emitidas - Escrituração por CFOP";
        }

        /// <summary>
        /// Each picker's Value.ToString runs under the current culture, so the slash in dd/MM/yy
        /// becomes that culture's date separator. Both pickers are read here, so they must hold
        /// values before the title renders.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both bounds come from the dialog pickers and are printed day first with a
            // two-digit year.
            e.Value = ("Data Emissao De: " + this.ToString(sender, DataEmissaoDe.Value.ToString("dd/MM/yy"), true) + " - Ate: " + this.ToString(sender, DataEmissaoAte.Value.ToString("dd/MM/yy"), true));
        }

        /// <summary>
        /// Group condition for GroupHeader1. The current CODFORM decides the group of each row, and
        /// a new group begins a new GroupHeader1 rendering, which resets Text55_Sum through
        /// GroupHeader1__BeginRender.
        /// </summary>
        public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Cliente.CODFORM;
        }

        /// <summary>
        /// Pads a numeric code to five digits, so a CODFORM of 42 prints as 00042. A code with more
        /// than five digits is printed whole, not cut.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", Cliente.CODFORM);
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Formulário :";
        }

        /// <summary>
        /// Prints MODELO with the same five-digit padding as Text52.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:00000}", Cliente.MODELO);
        }

        /// <summary>
        /// Second group condition, keyed on CODCFOP. Each new header rendering resets Text58_Sum
        /// through GroupHeader2__BeginRender.
        /// </summary>
        public void GroupHeader2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Cliente.CODCFOP;
        }

        /// <summary>
        /// Unlike the padded codes, CODCFOP is printed through ToString without a fixed width.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Cliente.CODCFOP, true);
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CFOP:";
        }

        /// <summary>
        /// Column headings are fixed text. The \r\n splits a heading over two printed lines, such
        /// as Vlr. Total above ICMS for Text10.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Serie /\r\nSubSerie");
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This heading goes through CheckExcelValue and TextFormat like a data cell, as Text46
            // and Text47 also do, while the other headings return raw strings.
            e.Value = Text9.TextFormat.Format(this.CheckExcelValue(sender, "Razao Social"));;
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Cod. Nota");
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Dt. Emissao");
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Saida";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(this.CheckExcelValue(sender, "CNPJ"));;
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text47.TextFormat.Format(this.CheckExcelValue(sender, "IE"));;
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nOutras Desp.";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total\r\nMerc.";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Base\r\nICMS";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Base\r\nSubst.Tr.";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Base\r\nIPI";
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Base\r\nISS";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nAcres.";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nSeguro";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Total Nota");
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nICMS";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nSubst.Tr.";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nIPI";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nISS";
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nDesc.";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Total\r\nFrete";
        }
        
        /// <summary>
        /// Pads the note code to six digits, so a CODNOTA of 1234 prints as 001234.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Cliente.CODNOTA);
        }

        /// <summary>
        /// Converts series and subseries separately and joins them with a spaced slash. A SERIE of
        /// 1 and a SUBSERIE of 2 print as 1 / 2.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Cliente.SERIE, true) + " / " + this.ToString(sender, Cliente.SUBSERIE, true);
        }

        /// <summary>
        /// The data cells from here on share one pattern. The current Cliente field passes through
        /// CheckExcelValue and then through this component's TextFormat, so number and date layout
        /// come from each component's format and not from these handlers.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(this.CheckExcelValue(sender, Cliente.DTEMISSAO));
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRICMS));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text24.TextFormat.Format(this.CheckExcelValue(sender, Cliente.DTSAIDA));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRICMSSUBST));
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text27.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRIPI));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text31.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRISS));
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text36.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRNOTA));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text8.TextFormat.Format(this.CheckExcelValue(sender, Cliente.RAZAOSOCIAL));
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text39.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTBASEICMS));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text40.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTBASEICMSSUBST));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text41.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTBASEIPI));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTBASEISS));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRACRES));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text44.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRDESC));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRMERCADORIAS));

        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text35.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRFRETE));
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text49.TextFormat.Format(this.CheckExcelValue(sender, Cliente.CNPJ));
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text50.TextFormat.Format(this.CheckExcelValue(sender, Cliente.IE));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text51.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLROUTRASDESP));
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text34.TextFormat.Format(this.CheckExcelValue(sender, Cliente.TOTVLRSEGURO));
        }

        /// <summary>
        /// Placeholder for the CODCFOP total. StoreToPrinted keeps the #%# text on the printed
        /// component until GroupHeader2__EndRender attaches Text58_GetValue_End.
        /// </summary>
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Reads Text58_Sum, converts the result to decimal with StiReport.ChangeType, then applies
        /// CheckExcelValue and TextFormat. With TOTVLRNOTA values 100.50 and 200.25 accumulated, it
        /// formats 300.75.
        /// </summary>
        public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text58.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text58_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total de NF por CFOP...........:";
        }

        /// <summary>
        /// Placeholder for the CODFORM total, completed later by Text55_GetValue_End once
        /// GroupHeader1__EndRender attaches it.
        /// </summary>
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Same conversion as Text58_GetValue_End, but it reads Text55_Sum, which is reset only
        /// when GroupHeader1 begins.
        /// </summary>
        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text55.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text55_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total de NF por Formulario..:";
        }

        /// <summary>
        /// Count placeholder. The label is repeated in Text12_GetValue_End because that method
        /// returns the whole string and not only the number.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Converts the counter to long before printing it. Three DataBand1 renderings give Nr. de
        /// Registros: 3.
        /// </summary>
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Placeholder for the grand total, completed by Text18_GetValue_End after
        /// DataBand1__EndRender attaches it.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Cliente.TOTVLRNOTA)}";
            e.StoreToPrinted = true;

        }
        
        /// <summary>
        /// Formats the grand sum of TOTVLRNOTA over every DataBand1 row, converted to decimal like
        /// the group totals.
        /// </summary>
        public string Text18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text18.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text18_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..............................:";
        }

		/// <summary>
		/// Connects the report dictionary's data. No control value is read or copied here.
		/// </summary>
		public void ButtonControl1_Click(object sender, EventArgs e)
        {
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Copies the selected key, not the displayed item, into CodFormDe. The three handlers
        /// below follow the same pattern, each for its own lookup and text box pair.
        /// </summary>
        public void LkpCodFormDe_SelectedIndexChanged(object sender, EventArgs e)
        {
            CodFormDe.Text = LkpCodFormDe.SelectedKey.ToString();
        }

        public void LkpCodFormAte_SelectedIndexChanged(object sender, EventArgs e)
        {
            CodFormAte.Text = LkpCodFormAte.SelectedKey.ToString();
        }

        public void LkpCFOPDe_SelectedIndexChanged(object sender, EventArgs e)
        {
            CFOPDe.Text = LkpCFOPDe.SelectedKey.ToString();
        }

        public void LkpCFOPAte_SelectedIndexChanged(object sender, EventArgs e)
        {
            CFOPAte.Text = LkpCFOPAte.SelectedKey.ToString();
        }

        /// <summary>
        /// Clears Text58_Sum and blanks Text58 before any row adds to it, so one CODCFOP group's
        /// total does not carry into the next.
        /// </summary>
        public void GroupHeader2__BeginRender(object sender, EventArgs e)
        {
            Text58_Sum.Init();
            Text58.TextValue = ("");

        }
        
        /// <summary>
        /// Attaches Text58_GetValue_End as the text source once the header has finished, so Text58
        /// shows the accumulated sum instead of the #%# placeholder.
        /// </summary>
        public void GroupHeader2__EndRender(object sender, EventArgs e)
        {
            Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
        }

        /// <summary>
        /// Clears Text55_Sum and blanks Text55 at each new CODFORM group, as
        /// GroupHeader2__BeginRender does for the CODCFOP total.
        /// </summary>
        public void GroupHeader1__BeginRender(object sender, EventArgs e)
        {
            Text55_Sum.Init();
            Text55.TextValue = ("");

        }
        
        /// <summary>
        /// Attaches Text55_GetValue_End so Text55 takes its final value from the accumulated sum.
        /// </summary>
        public void GroupHeader1__EndRender(object sender, EventArgs e)
        {
            Text55.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
        }

        /// <summary>
        /// Resets both the row count and the grand sum at the start of DataBand1, and blanks their
        /// texts as well.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            Text12_Count.Init();
            Text12.TextValue = ("");
            Text18_Sum.Init();
            Text18.TextValue = ("");

        }
        
        /// <summary>
        /// Attaches the end methods for both footer values in one step, after all DataBand1 rows
        /// have been accumulated.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            Text18.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
        }

        /// <summary>
        /// Adds the current TOTVLRNOTA each time GroupHeader2 renders. This handler and the two
        /// Rendering handlers below are the only places where values enter the aggregates.
        /// </summary>
        public void GroupHeader2__Rendering(object sender, EventArgs e)
        {
            Text58_Sum.CalcItem(Cliente.TOTVLRNOTA);
        }

        /// <summary>
        /// Adds the current TOTVLRNOTA to Text55_Sum each time GroupHeader1 renders.
        /// </summary>
        public void GroupHeader1__Rendering(object sender, EventArgs e)
        {
            Text55_Sum.CalcItem(Cliente.TOTVLRNOTA);
        }

        /// <summary>
        /// CalcItem(null) counts the row without any value, while Text18_Sum adds TOTVLRNOTA. Rows
        /// of 10.00, 20.00 and 5.50 give a count of 3 and a sum of 35.50.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            Text12_Count.CalcItem(null);
            Text18_Sum.CalcItem(Cliente.TOTVLRNOTA);
        }
        
        /// <summary>
        /// Attaches Text6_GetValue_End when ReportWordsToEnd finishes rendering, which replaces the
        /// PageNofM placeholder stored by Text6__GetValue.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion
    }
}
