/*
 * Builds a Stimulsoft report of electronic invoices issued in a year, over three pages: a monthly
 * billing summary fed by Financeiro, a month-by-month detail per company fed by Notas, and a
 * yearly summary page. Most methods are GetValue handlers that return a fixed caption or format a
 * field of the current data-source row. A few BeforePrint and AfterPrint handlers keep running
 * totals in shared fields. Group headers reset those fields, data rows add to them and group
 * footers read them, so the totals rely on the engine printing header, rows and footer in that
 * order. Page-number and aggregate cells print a #%# placeholder and fill it in a matching
 * _GetValue_End method once rendering has finished. Checkboxes on Form1 switch the monthly summary
 * page and the detail page on or off.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;

namespace Reports
{
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Year shown in the page titles (Text88 and Text1); it is read as a string and
        /// concatenated, so no range is checked here.
        /// </summary>
        public string AnoParam;
        public string CNPJ;
        /// <summary>
        /// Notes issued beyond the monthly package, floored at zero. Two places write it:
        /// DataBand2_BeforePrint for each Financeiro row, and GroupFooterBand3_BeforePrint for each
        /// month of a company on the detail page. The cells that read it rely on one of these
        /// running just before, because the field keeps whatever the last band left.
        /// </summary>
        public int QtdeExcedente;
        /// <summary>
        /// Running count of notes for the current month on the detail page. GroupHeaderBand3 resets
        /// it and DataBand3_AfterPrint adds to it.
        /// </summary>
        public int Soma;
        /// <summary>
        /// Sum of QtdeExcedente over the rows of the current month group on the summary page, shown
        /// by Text86 in the group footer.
        /// </summary>
        public int TotalExcedentes;
        /// <summary>
        /// Sum of QtdeExcedente times the excess unit price over the current month group, shown by
        /// Text83.
        /// </summary>
        public decimal VlrTotalExcedentes;
        /// <summary>
        /// Sum of package fee plus excess charge over the current month group, shown by Text34.
        /// </summary>
        public decimal VlrTotalNfe;
        /// <summary>
        /// Running count of notes for the current company across all its months. GroupHeaderBand1
        /// resets it and Text23 shows it in the company footer.
        /// </summary>
        public int SomaAno;
        /// <summary>
        /// Monthly summary page: one group per month (Financeiro.MES_INTEIRO), one zebra-striped
        /// row per company with its package, excess and charges, and a footer with totals and a
        /// client count.
        /// </summary>
        public StiPage Mensal;
        public StiPageHeaderBand PageHeaderBand2;
        public StiText Text38;
        public StiText Text40;
        public StiText Text41;
        public StiText Text46;
        public StiText Text42;
        public StiText Text10;
        public StiText Text73;
        public StiText Text75;
        public StiText Text76;
        public StiText Text78;
        public StiText Text77;
        public StiText Text88;
        public StiText Text89;
        public StiText Text92;
        public StiText Text94;
        public StiText Text95;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text43;
        public StiText Text44;
        public StiText Text47;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiDataBand DataBand2;
        public StiText Text37;
        public StiText Text39;
        public StiText Text33;
        public StiText Text45;
        public StiText Text11;
        public StiText Text74;
        public StiText Text80;
        public StiText Text81;
        public StiText Text82;
        public StiText Text93;
        public StiText Text79;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text34;
        public StiText Text35;
        public StiText Text83;
        public StiText Text85;
        public StiSumDecimalFunctionService Text85_Sum;
        public StiText Text86;
        public StiText Text87;
        public StiSumDecimalFunctionService Text87_Sum;
        public StiText Text84;
        public StiSumDecimalFunctionService Text84_Sum;
        public StiText Text5;
        public StiText Text96;
        public StiCountFunctionService Text96_Count;
        public StiWatermark Mensal_Watermark;

        /// <summary>
        /// Detail page: grouped by company (Notas.IDEMPRESA) and then by month (Notas.MES), listing
        /// note quantities, with a footer that works out the excess charge for the month.
        /// </summary>
        public StiPage Relatorio;
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text1;
        public StiText Text13;
        public StiPageFooterBand PageFooterBand2;
        public StiText Text30;
        public StiText Text31;
        public StiText Text36;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text3;
        public StiText Text4;
        public StiText Text2;
        public StiText Text7;
        public StiText Text8;
        public StiText Text6;
        public StiText Text9;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text14;
        public StiText Text16;
        public StiDataBand DataBand3;
        public StiText Text19;
        public StiText Text21;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text17;
        public StiText Text18;
        public StiText Text48;
        public StiText Text49;
        public StiText Text50;
        public StiText Text51;
        public StiText Text52;
        public StiText Text53;
        public StiText Text54;
        public StiText Text55;
        public StiText Text56;
        public StiText Text57;
        public StiText Text58;
        public StiText Text59;
        public StiText Text60;
        public StiText Text61;
        public StiText Text62;
        public StiText Text63;
        public StiText Text64;
        public StiText Text65;
        public StiText Text66;
        public StiText Text67;
        public StiText Text68;
        public StiText Text69;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text22;
        public StiText Text23;
        public StiWatermark Relatorio_Watermark;

        /// <summary>
        /// Yearly summary page, with its own group, data band, a decimal sum (Text71_Sum) and a
        /// count (Text98_Count).
        /// </summary>
        public StiPage Anual;
        public StiPageHeaderBand PageHeaderBand3;
        public StiText Text12;
        public StiText Text15;
        public StiText Text20;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiText Text90;
        public StiText Text91;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiDataBand DataBand1;
        public StiText Text27;
        public StiText Text28;
        public StiText Text29;
        public StiText Text32;
        public StiText Text70;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text71;
        public StiSumDecimalFunctionService Text71_Sum;
        public StiText Text72;
        public StiText Text97;
        public StiText Text98;
        public StiCountFunctionService Text98_Count;
        public StiWatermark Anual_Watermark;

        /// <summary>
        /// Dialog shown before rendering: a year picker and three checkboxes that choose which
        /// pages print.
        /// </summary>
        public StiForm Form1;
        public StiLabelControl LabelControl5;
        public StiDateTimePickerControl Ano;
        public StiLabelControl lbl;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiCheckBoxControl chkResumoMensal;
        public StiCheckBoxControl chkResumoAnual;
        public StiCheckBoxControl chkEmissaoMensal;
        public StiPrinterSettings Relatório_PrinterSettings;
        /// <summary>
        /// Data sources bound to the report's dictionary. The handlers read the field values of the
        /// row the engine is on when the handler runs.
        /// </summary>
        public NotasDataSource Notas;
        public EmpresaDataSource Empresa;
        public QtdeNotasDataSource QtdeNotas;
        public FinanceiroDataSource Financeiro;

        public Relatório()
        {
            // Creates and wires the pages, bands, text components, aggregate services and event
            // handlers that the methods below depend on.
            this.InitializeComponent();
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Evaluated in the page header, so it takes the month description from whatever
            // Financeiro row is current when the header prints.
            e.Value =
            "RESUMO MENSAL - " + ToString(sender, Financeiro.DESCR_MES, true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Id";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Inativo";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Emitidas";
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Razão Social";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Qtde pacote";
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Excedentes";
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Quantidade de Notas";
        }

        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Mensalid.";
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Vlr Total";
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Total NFe";
        }

        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title of the monthly summary page. Text1 on the detail page builds the same text.
            e.Value =
            "Notas Fiscais Eletrônicas Emitidas - Ano " + ToString(sender, this.AnoParam, true);
        }

        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the engine's report time, so every page header carries the same rendering
            // timestamp.
            e.Value =
            "Emissão: " + ToString(sender, Time, true);
        }

        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "CNPJ";
        }

        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Vlr Unit.";
        }

        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Excedentes";
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder is stored in the printed page because the total page count is
            // unknown until every page has rendered. Text43_GetValue_End then replaces it.
            e.Value =
            "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs after rendering, when PageNofM can give both the current page number and the
            // final page total.
            return ToString(sender, PageNofM, true);
        }

        public void Text44__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =
            "http://www.draberix.example";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "(c) DRABERIX Solus Report" + System.Environment.NewLine +
            "Report Version 1.2";
        }

        public void Text47__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =
            "http://www.draberix.example";
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer label built from the Empresa source as store code, a dash, then trade name.
            e.Value =
            ToString(sender, Empresa.CODLOJA, true) + " - " +
            ToString(sender, Empresa.FANTASIA, true);
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Grouping key for the summary page: a new month group starts whenever MES_INTEIRO
            // changes between consecutive Financeiro rows, so the rows must arrive sorted by that
            // field.
            e.Value = 
            Financeiro.MES_INTEIRO;
        }

        public void GroupHeaderBand2_BeforePrint(object sender, System.EventArgs e)
        {
            // Clears the month's running totals so that Text86, Text83 and Text34 in the group
            // footer cover only this month's rows. Without this reset each month's footer would
            // also include the earlier months.
            this.TotalExcedentes = 0;
            this.VlrTotalExcedentes = 0;
            this.VlrTotalNfe = 0;
        }

        private void DataBand2_Conditions(object sender, System.EventArgs e)
        {
            // Line is the row's 1-based number within the band, so rows 1, 3, 5 and so on get a
            // Linen background and even rows keep the default, giving alternating shading.
            if ((Line & 1) == 1)
            {
                ((IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((StiComponent)sender).Enabled = true;
            }
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Financeiro.IDEMPRESA, true);
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Financeiro.INATIVO, true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Financeiro.RAZAOSOCIAL, true);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Total notes the company issued in the month, formatted with the component's own
            // number format.
            e.Value =
            this.Text45.TextFormat.Format(CheckExcelValue(sender, Financeiro.QTDETOTAL));
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            this.Text11.TextFormat.Format(CheckExcelValue(sender, Financeiro.QTDE_NOTAS_MENSALIDADE));
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the excess that DataBand2_BeforePrint has just set for this same row.
            e.Value =
            this.Text74.TextFormat.Format(CheckExcelValue(sender, this.QtdeExcedente));
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            this.Text80.TextFormat.Format(CheckExcelValue(sender, Financeiro.VLR_MENSALIDADE));
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Excess charge for the row. With 30 excess notes at 0.50 each it shows 15.00.
            e.Value =
            this.Text81.TextFormat.Format(CheckExcelValue(sender, this.QtdeExcedente * Financeiro.VLRUN_NOTA_EXCEDENTE));
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Total billed for the row: package fee plus excess charge. A fee of 80.00 with 30
            // excess notes at 0.50 each gives 80.00 + 15.00 = 95.00.
            e.Value =
            this.Text82.TextFormat.Format(CheckExcelValue(sender, Financeiro.VLR_MENSALIDADE + this.QtdeExcedente * Financeiro.VLRUN_NOTA_EXCEDENTE));
        }

        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Financeiro.CNPJ, true);
        }

        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            this.Text79.TextFormat.Format(CheckExcelValue(sender, Financeiro.VLRUN_NOTA_EXCEDENTE));
        }

        /// <summary>
        /// Runs once per Financeiro row before its cells are filled. It works out the row's excess
        /// and adds it to the month's three running totals.
        /// </summary>
        public void DataBand2_BeforePrint(object sender, System.EventArgs e)
        {
            // Below the package the excess is zero, never negative. Exactly at the package, the
            // else branch also gives zero.
            if (Financeiro.QTDETOTAL < Financeiro.QTDE_NOTAS_MENSALIDADE)
            {
                this.QtdeExcedente = 0;
            }
            else
            {
                // Example: 130 notes against a 100-note package gives 30 excess notes.
                this.QtdeExcedente = Financeiro.QTDETOTAL - Financeiro.QTDE_NOTAS_MENSALIDADE;
            }
            // The three totals grow in step with each row and are only valid after every row of
            // the month group has printed, which is when the group footer reads them.
            this.TotalExcedentes = this.TotalExcedentes + this.QtdeExcedente;
            this.VlrTotalExcedentes = this.VlrTotalExcedentes + this.QtdeExcedente * Financeiro.VLRUN_NOTA_EXCEDENTE;
            this.VlrTotalNfe = this.VlrTotalNfe + (Financeiro.VLR_MENSALIDADE + this.QtdeExcedente * Financeiro.VLRUN_NOTA_EXCEDENTE);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer cell that shows the accumulated total billed for the month group.
            e.Value =
            this.Text34.TextFormat.Format(CheckExcelValue(sender, this.VlrTotalNfe));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Total";
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            this.Text83.TextFormat.Format(CheckExcelValue(sender, this.VlrTotalExcedentes));
        }

        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The engine computes the sum of VLR_MENSALIDADE over DataBand2 through Text85_Sum.
            // The cell stores the placeholder, and Text85_GetValue_End replaces it with the
            // finished value.
            e.Value =
            "#%#{Sum(DataBand2,Financeiro.VLR_MENSALIDADE)}";
            e.StoreToPrinted = true;
        }

        public string Text85_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return
            this.Text85.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text85_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Accumulated excess quantity for the month, taken from the running field and not from
            // an engine aggregate.
            e.Value =
            this.Text86.TextFormat.Format(CheckExcelValue(sender, this.TotalExcedentes));
        }

        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sum of the package quantities of all companies in the month, resolved after
            // rendering like Text85.
            e.Value =
            "#%#{Sum(DataBand2,Financeiro.QTDE_NOTAS_MENSALIDADE)}";
            e.StoreToPrinted = true;
        }

        public string Text87_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return
            this.Text87.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text87_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Sum of the notes actually issued in the month, resolved after rendering like Text85.
            e.Value =
            "#%#{Sum(DataBand2,Financeiro.QTDETOTAL)}";
            e.StoreToPrinted = true;
        }

        public string Text84_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return
            this.Text84.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Text84_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Clientes";
        }

        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Counts the rows of DataBand2 by IDEMPRESA, which gives the number of clients listed
            // for the month.
            e.Value =
            "#%#{Count(DataBand2,Financeiro.IDEMPRESA)}";
            e.StoreToPrinted = true;
        }

        public string Text96_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return
            this.Text96.TextFormat.Format(CheckExcelValue(sender, (long)StiReport.ChangeType(this.Text96_Count.GetValue(), typeof(long), true)));
        }

        public void Mensal_BeforePrint(object sender, System.EventArgs e)
        {
            // Evaluated as the page starts, after the dialog has closed, so the summary page
            // prints only when its checkbox is ticked.
            Mensal.Enabled = chkResumoMensal.Checked;
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Notas Fiscais Eletrônicas Emitidas - Ano " +
            ToString(sender, this.AnoParam, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Emissão: " +
            ToString(sender, Time, true);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Page N of M for the detail page, deferred the same way as Text43.
            e.Value =
            "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text31__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =
            "http://www.draberix.example";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "(c) DRABERIX Solus Report" + System.Environment.NewLine +
            "Report Version 1.2";
        }

        public void Text36__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =
            "http://www.draberix.example";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same store label as Text47, shown in the detail page footer.
            e.Value =
            ToString(sender, Empresa.CODLOJA, true) + " - " +
            ToString(sender, Empresa.FANTASIA, true);
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Outer grouping key of the detail page: one group per company, so the Notas rows must
            // arrive sorted by IDEMPRESA and then by MES.
            e.Value = 
            Notas.IDEMPRESA;
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "CNPJ:";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.CNPJ, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.RAZAOSOCIAL, true);
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Inativo:";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.INATIVO, true);
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.FANTASIA, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Company id prefixed with the literal text Id.
            e.Value =
            "Id " + ToString(sender, Notas.IDEMPRESA, true);
        }

        public void GroupHeaderBand1_BeforePrint(object sender, System.EventArgs e)
        {
            // Starts the year total at zero for each company, so Text23 in the company footer
            // counts only that company's notes.
            this.SomaAno = 0;
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Inner grouping key: one group per month inside the current company.
            e.Value = 
            Notas.MES;
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            string.Format("{0:000000}", "Mês:");
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.DESCR_MES, true);
        }

        public void GroupHeaderBand3_BeforePrint(object sender, System.EventArgs e)
        {
            // Starts the month total at zero, so the excess worked out in GroupFooterBand3 uses
            // only this month's notes.
            this.Soma = 0;
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            string.Format("{0:000000}", Notas.DESCRICAO);
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.QTDE, true);
        }

        public void DataBand3_AfterPrint(object sender, System.EventArgs e)
        {
            // Runs after each row has printed, so the row shows its own QTDE, and both totals are
            // complete by the time the month and company footers print.
            this.Soma = this.Soma + Notas.QTDE;
            this.SomaAno = this.SomaAno + Notas.QTDE;
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Qtde Notas Mês";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Month total gathered by DataBand3_AfterPrint.
            e.Value =
            ToString(sender, this.Soma, true);
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Qtde Notas Pacote";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.QTDE_NOTAS_MENSALIDADE, true);
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Qtde Notas Excedentes";
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the excess that GroupFooterBand3_BeforePrint has just set for this month.
            e.Value =
            ToString(sender, this.QtdeExcedente, true);
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Vlr por nota excedente";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.VLRUN_NOTA_EXCEDENTE, true);
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Mensalidade Pacote NFe";
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, Notas.VLR_MENSALIDADE, true);
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Valor Total Excedentes";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Excess quantity times the unit price for the month.
            e.Value =
            ToString(sender, this.QtdeExcedente * Notas.VLRUN_NOTA_EXCEDENTE, true);
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Qtde Notas Excedentes";
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, this.QtdeExcedente, true);
        }

        /// <summary>
        /// Text60 to Text67 print the operators that lay the footer out as a worked sum. Month
        /// total minus package equals excess, excess times unit price equals excess value, and
        /// package fee plus excess value equals the month's total.
        /// </summary>
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "-";
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "=";
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "x";
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "=";
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Valor Total Excedentes";
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            ToString(sender, this.QtdeExcedente * Notas.VLRUN_NOTA_EXCEDENTE, true);
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "+";
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "=";
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Valor Total NFe";
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Month total: package fee plus excess value. For example 80.00 + 20 x 0.50 = 90.00.
            e.Value =
            ToString(sender, Notas.VLR_MENSALIDADE + this.QtdeExcedente * Notas.VLRUN_NOTA_EXCEDENTE, true);
        }

        /// <summary>
        /// Runs before the month footer's cells are filled. It works out this month's excess from
        /// Soma, which DataBand3_AfterPrint has completed, and stores it in the shared
        /// QtdeExcedente.
        /// </summary>
        public void GroupFooterBand3_BeforePrint(object sender, System.EventArgs e)
        {
            if (this.Soma < Notas.QTDE_NOTAS_MENSALIDADE)
            {
                // Months under the package have zero excess, never a negative one.
                this.QtdeExcedente = 0;
            }
            else
            {
                // Example: 120 notes against a 100-note package gives 20 excess notes.
                this.QtdeExcedente = this.Soma - Notas.QTDE_NOTAS_MENSALIDADE;
            }
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Total de notas no ano";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Company year total gathered across all its months by DataBand3_AfterPrint.
            e.Value =
            ToString(sender, this.SomaAno, true);
        }

        public void Relatorio_BeforePrint(object sender, System.EventArgs e)
        {
            // The detail page prints only when its checkbox on the dialog is ticked.
            Relatorio.Enabled = chkEmissaoMensal.Checked;
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Header captions of the yearly summary page follow. Its rows, sum and count are
            // resolved through the components created in InitializeComponent.
            e.Value =
            "RESUMO ANUAL";
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Id";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Inativo";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Qtde de Notas";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Razão Social";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value =
            "Fantasia";
        }
    }
}
