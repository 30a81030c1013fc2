/*
 * Defines a three-page Stimulsoft report with a parameter dialog, supplying every text and
 * cross-tab cell value through event handlers rather than stored expressions. The dialog fields
 * (date range, PDV range, a checkbox) are read back at render time by the page-header handlers, so
 * each page repeats the same header block built from the same inputs and from the Empresa data
 * source. Page one pivots Totais into a cross-tab of VLRTOTAL by emission date and NUMSERIE
 * against TOTALIZADOR. Pages two and three pivot Totalizadores the same way but split the columns
 * further, by PERCENTUAL and then also by CST. The page-number texts are rendered with a
 * placeholder and rewritten once rendering ends, when the total page count is known.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Print;

#endregion

namespace Reports
{
    public partial class Relatório : StiReport
    {
        /// <summary>
        /// Components of the first page: a header band with title, dates, company block, page
        /// counter, footer text and PDV range, followed by the summary cross-tab.
        /// </summary>
        public StiPage Resumo;
        public StiPageHeaderBand PageHeaderBand1;
        public StiText Text1;
        public StiText Text2;
        public StiText Text3;
        public StiContainer Container1;
        public StiText Text4;
        public StiText Text5;
        public StiText Text9;
        public StiText Text10;
        public StiText Text11;
        public StiText Text12;
        public StiText Text13;
        public StiText Text14;
        public StiText Text19;
        public StiText Text15;
        /// <summary>
        /// Cross-tab over Totais: rows grouped by DTEMISSAO then NUMSERIE, one column level
        /// TOTALIZADOR, cells summing VLRTOTAL, with row and column totals labelled by the handlers
        /// below.
        /// </summary>
        public StiCrossTab CrossTab1;
        public StiCrossRowTotal CrossTab1_RowTotal2;
        public StiCrossColumnTotal CrossTab1_ColTotal1;
        public StiCrossTitle CrossTab1_Row1_Title;
        public StiCrossTitle CrossTab1_LeftTitle;
        public StiCrossRowTotal CrossTab1_RowTotal1;
        public StiCrossTitle CrossTab1_Row2_Title;
        public StiCrossRow CrossTab1_Row1;
        public StiCrossRow CrossTab1_Row2;
        public StiCrossColumn CrossTab1_Column1;
        public StiCrossSummary CrossTab1_Sum1;
        public StiCrossTitle CrossTab1_RightTitle;
        public StiWatermark Resumo_Watermark;
        /// <summary>
        /// Second page; its Enabled flag is set from chkRelAliq when ButtonControl1 is clicked, so
        /// whether it renders depends on the dialog.
        /// </summary>
        public StiPage RelatorioAliquota;
        public StiPageHeaderBand PageHeaderBand2;
        public StiText Text6;
        public StiText Text7;
        public StiText Text8;
        public StiContainer Container2;
        public StiText Text17;
        public StiText Text23;
        public StiText Text26;
        public StiText Text27;
        public StiText Text28;
        public StiText Text29;
        public StiText Text30;
        public StiText Text31;
        public StiText Text18;
        public StiText Text16;
        /// <summary>
        /// Cross-tab over Totalizadores with the same rows as CrossTab1 but two column levels,
        /// TOTALIZADOR then PERCENTUAL, and two column totals.
        /// </summary>
        public StiCrossTab CrossTab2;
        public StiCrossTitle CrossTab2_Row1_Title;
        public StiCrossRowTotal CrossTab2_RowTotal2;
        public StiCrossColumnTotal CrossTab2_ColTotal2;
        public StiCrossColumnTotal CrossTab2_ColTotal1;
        public StiCrossTitle CrossTab2_LeftTitle;
        public StiCrossRowTotal CrossTab2_RowTotal1;
        public StiCrossTitle CrossTab2_Row2_Title;
        public StiCrossRow CrossTab2_Row1;
        public StiCrossRow CrossTab2_Row2;
        public StiCrossColumn CrossTab2_Column1;
        public StiCrossColumn CrossTab2_Column2;
        public StiCrossSummary CrossTab2_Sum1;
        public StiCrossTitle CrossTab2_RightTitle;
        public StiWatermark RelatorioAliquota_Watermark;
        /// <summary>
        /// Dialog shown before rendering; the handlers further down read its controls directly, so
        /// the values in force when a header is evaluated are what appear on every page.
        /// </summary>
        public StiForm Form1;
        /// <summary>
        /// Start and end of the date range; only their displayed text is built here, in the "Data:"
        /// lines of all three headers.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl lblPdvDe;
        public StiLabelControl lblPdvAte;
        /// <summary>
        /// Start and end of the PDV range, copied as typed into the "PDV:" line of each header.
        /// </summary>
        public StiTextBoxControl txtPdvDe;
        public StiTextBoxControl txtPdvAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        /// <summary>
        /// Controls whether the second page (per-rate summary) is produced.
        /// </summary>
        public StiCheckBoxControl chkRelAliq;
        /// <summary>
        /// Third page; no handler here changes its Enabled flag, so it is left as configured at
        /// design time.
        /// </summary>
        public StiPage RelatorioCST;
        public StiPageHeaderBand PageHeaderBand3;
        public StiText Text21;
        public StiText Text22;
        public StiText Text24;
        public StiContainer Container3;
        public StiText Text25;
        public StiText Text32;
        public StiText Text33;
        public StiText Text34;
        public StiText Text35;
        public StiText Text36;
        public StiText Text37;
        public StiText Text38;
        public StiText Text39;
        public StiText Text20;
        /// <summary>
        /// Cross-tab over Totalizadores with three column levels, TOTALIZADOR, PERCENTUAL and CST,
        /// each with its own column total.
        /// </summary>
        public StiCrossTab CrossTab3;
        public StiCrossRowTotal CrossTab3_RowTotal2;
        public StiCrossColumnTotal CrossTab3_ColTotal2;
        public StiCrossColumnTotal CrossTab3_ColTotal1;
        public StiCrossTitle CrossTab3_Row1_Title;
        public StiCrossColumnTotal CrossTab3_ColTotal3;
        public StiCrossTitle CrossTab3_LeftTitle;
        public StiCrossRowTotal CrossTab3_RowTotal1;
        public StiCrossTitle CrossTab3_Row2_Title;
        public StiCrossRow CrossTab3_Row1;
        public StiCrossRow CrossTab3_Row2;
        public StiCrossColumn CrossTab3_Column1;
        public StiCrossColumn CrossTab3_Column2;
        public StiCrossColumn CrossTab3_Column3;
        public StiCrossSummary CrossTab3_Sum1;
        public StiCrossTitle CrossTab3_RightTitle;
        public StiWatermark RelatorioCST_Watermark;
        public StiPrinterSettings Relatório_PrinterSettings;
        /// <summary>
        /// Empresa feeds the company block of every header, Totais feeds only CrossTab1, and
        /// Totalizadores feeds both CrossTab2 and CrossTab3.
        /// </summary>
        public EmpresaDataSource Empresa;
        public TotalizadoresDataSource Totalizadores;
        public TotaisDataSource Totais;

        #region StiReport initialization

        /// <summary>
        /// Relatório constructor.
        /// </summary>
        public Relatório()
        {
            InitializeComponent();
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Version string appended to the footer text on all three pages; virtual so a derived
        /// report can report its own number.
        /// </summary>
        public virtual string versao
        {
            get
            {
                return "1.7";
            }
        }


        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's current-time value, so the issue stamp reflects when the header
            // is evaluated, not the data range.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The trailing CRLF adds an empty line under the title inside the text box.
            e.Value = "Consolidação de NFC-e por Totalizador Parcial" + "\r\n";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each date is formatted day first with zero padding, so day 5 of month 3 prints as
            // "05/03/" plus the four-digit year, and the line reads "Data:  De 05/03/... até ...".
            e.Value = "Data:  De " + ToString(sender, DataInicial.Value.ToString("dd/MM/yyyy"), true) + " até " + ToString(sender, DataFinal.Value.ToString("dd/MM/yyyy"), true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Razão Social:";
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the company name from the current Empresa row; the same field is shown again
            // on the other two pages.
            e.Value = ToString(sender, Empresa.RAZAOSOCIAL, true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fantasia:";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ:";
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.CNPJ, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The literal text is a deferred marker: the total page count is not known while pages
            // are still being laid out.
            e.Value = "#%#{PageNofM}";
            // StoreToPrinted keeps this text attached to the rendered component so it can be
            // re-evaluated after rendering, when RelatórioWordsToEnd__EndRender swaps in
            // Text13_GetValue_End.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called only after rendering finishes, once the report's PageNofM gives both the current
        /// page and the final page count.
        /// </summary>
        public string Text13_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text14__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Makes the footer text a clickable link to a fixed address.
            e.Value = "http://www.vendor.example";
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds a two-line footer: a fixed credit line, then "Report Version " followed by
            // versao, which yields "Report Version 1.7".
            e.Value = "(c) DRABERIX Solus Report" + "\r\nReport Version " + ToString(sender, versao, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The PDV bounds come straight from the dialog text boxes, so an empty box prints as
            // nothing between "De" and "até".
            e.Value = "PDV: De " + ToString(sender, txtPdvDe.Text, true) + " até " + ToString(sender, txtPdvAte.Text, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RESUMO DE VALORES";
        }

        /// <summary>
        /// Label for the total row of the innermost row level (NUMSERIE within a date); CrossTab1
        /// uses "Total" for both row totals.
        /// </summary>
        public void CrossTab1_RowTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab1_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab1_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data emissão";
        }

        public void CrossTab1_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totais";
        }

        public void CrossTab1_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab1_Row2_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NUMSERIE";
        }

        /// <summary>
        /// Display value and grouping value both return DTEMISSAO, so rows are grouped and labelled
        /// by the same raw date; changing only one would group by one value but print another.
        /// </summary>
        public void CrossTab1_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totais.DTEMISSAO;
        }

        /// <summary>
        /// Design-time caption of the row header; the rendered rows take their text from the
        /// display handler above.
        /// </summary>
        public void CrossTab1_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DTEMISSAO";
        }

        /// <summary>
        /// Grouping key for the outer row level; every distinct DTEMISSAO in Totais becomes one row
        /// group.
        /// </summary>
        public void CrossTab1_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totais.DTEMISSAO;
        }

        public void CrossTab1_Row2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totais.NUMSERIE;
        }

        public void CrossTab1_Row2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NUMSERIE";
        }

        public void CrossTab1_Row2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Inner row key; rows with the same date but different NUMSERIE are split into
            // separate rows inside that date group.
            e.Value = Totais.NUMSERIE;
        }

        public void CrossTab1_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totais.TOTALIZADOR;
        }

        public void CrossTab1_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TOTALIZADOR";
        }

        public void CrossTab1_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Column key: each distinct TOTALIZADOR becomes one column, followed by the total
            // column labelled in CrossTab1_ColTotal1.
            e.Value = Totais.TOTALIZADOR;
        }

        public void CrossTab1_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Static text of the summary cell; the rendered cell values come from
            // CrossTab1_Sum1__GetCrossValue instead.
            e.Value = "0";
        }

        public void CrossTab1_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Value aggregated into each cell; for example two Totais rows with the same date,
            // NUMSERIE and TOTALIZADOR and VLRTOTAL 10 and 15 end up in one cell, and the row and
            // column totals add them in as well.
            e.Value = Totais.VLRTOTAL;
        }

        public void CrossTab1_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TOTALIZADOR";
        }

        /// <summary>
        /// The second page repeats the first page's header handlers one for one, reading the same
        /// dialog controls and Empresa fields.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Consolidação de NFC-e por Totalizador Parcial" + "\r\n";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:  De " + ToString(sender, DataInicial.Value.ToString("dd/MM/yyyy"), true) + " até " + ToString(sender, DataFinal.Value.ToString("dd/MM/yyyy"), true);
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Razão Social:";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.RAZAOSOCIAL, true);
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fantasia:";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ:";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.CNPJ, true);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred page counter as Text13; it is rewritten by
            // RelatórioWordsToEnd__EndRender through Text30_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text31__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.vendor.example";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report" + "\r\nReport Version " + ToString(sender, versao, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV: De " + ToString(sender, txtPdvDe.Text, true) + " até " + ToString(sender, txtPdvAte.Text, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title that distinguishes this page from the first; the header otherwise shows the
            // same values.
            e.Value = "RESUMO DE TOTALIZADORES POR ALÍQUOTAS";
        }

        public void CrossTab2_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data emissão";
        }

        /// <summary>
        /// Row-total caption for a whole date group; CrossTab2 and CrossTab3 use "Total Data" here
        /// while CrossTab1 uses "Total".
        /// </summary>
        public void CrossTab2_RowTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Data";
        }

        public void CrossTab2_ColTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        /// <summary>
        /// Caption of the column total at the outer column level, shown as the net value column.
        /// </summary>
        public void CrossTab2_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Líquido";
        }

        public void CrossTab2_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores";
        }

        public void CrossTab2_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab2_Row2_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NUMSERIE";
        }

        public void CrossTab2_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // From here CrossTab2 reads Totalizadores instead of Totais, so its rows and sums come
            // from a different data set than page one.
            e.Value = Totalizadores.DTEMISSAO;
        }

        public void CrossTab2_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DTEMISSAO";
        }

        public void CrossTab2_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.DTEMISSAO;
        }

        public void CrossTab2_Row2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.NUMSERIE;
        }

        public void CrossTab2_Row2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NUMSERIE";
        }

        public void CrossTab2_Row2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.NUMSERIE;
        }

        public void CrossTab2_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.TOTALIZADOR;
        }

        public void CrossTab2_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TOTALIZADOR";
        }

        public void CrossTab2_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.TOTALIZADOR;
        }

        public void CrossTab2_Column2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Second column level: within each TOTALIZADOR column, one sub-column per distinct
            // PERCENTUAL, with its own total labelled by CrossTab2_ColTotal2.
            e.Value = Totalizadores.PERCENTUAL;
        }

        public void CrossTab2_Column2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PERCENTUAL";
        }

        public void CrossTab2_Column2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.PERCENTUAL;
        }

        public void CrossTab2_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void CrossTab2_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Cells sum VLRTOTAL of Totalizadores across each date, NUMSERIE, TOTALIZADOR and
            // PERCENTUAL combination.
            e.Value = Totalizadores.VLRTOTAL;
        }

        public void CrossTab2_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Right title lists the column levels in nesting order.
            e.Value = "TOTALIZADOR, PERCENTUAL";
        }

        /// <summary>
        /// Handler for the dialog button that applies the dialog choices before the report data is
        /// loaded.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Enabling or disabling the page must happen before rendering; a disabled page is
            // skipped, so leaving the box unchecked drops the per-rate summary.
            RelatorioAliquota.Enabled = chkRelAliq.Checked;
            // Reconnects the report dictionary's data sources after the dialog, so data loading
            // happens with the values chosen in the dialog.
            Dictionary.Connect();
        }

        /// <summary>
        /// The third page repeats the same header handlers again, with Text37 as its deferred page
        /// counter.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Consolidação de NFC-e por Totalizador Parcial" + "\r\n";
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data:  De " + ToString(sender, DataInicial.Value.ToString("dd/MM/yyyy"), true) + " até " + ToString(sender, DataFinal.Value.ToString("dd/MM/yyyy"), true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Razão Social:";
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.RAZAOSOCIAL, true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fantasia:";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CNPJ:";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Empresa.CNPJ, true);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred page counter for the third page, resolved at end of rendering through
            // Text37_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text38__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.vendor.example";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report" + "\r\nReport Version " + ToString(sender, versao, true);
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PDV: De " + ToString(sender, txtPdvDe.Text, true) + " até " + ToString(sender, txtPdvAte.Text, true);
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title for the per-CST summary; the header is otherwise the same as on the other
            // pages.
            e.Value = "RESUMO DE TOTALIZADORES POR CST";
        }

        public void CrossTab3_RowTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Data";
        }

        public void CrossTab3_ColTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab3_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Líquido";
        }

        public void CrossTab3_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Data emissão";
        }

        /// <summary>
        /// Caption of the total for the innermost column level (CST within a percentage); CrossTab3
        /// has three column totals, one per level.
        /// </summary>
        public void CrossTab3_ColTotal3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab3_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizadores";
        }

        public void CrossTab3_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void CrossTab3_Row2_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NUMSERIE";
        }

        public void CrossTab3_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // CrossTab3 uses the same Totalizadores source and row keys as CrossTab2, adding only
            // the CST column level.
            e.Value = Totalizadores.DTEMISSAO;
        }

        public void CrossTab3_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DTEMISSAO";
        }

        public void CrossTab3_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.DTEMISSAO;
        }

        public void CrossTab3_Row2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.NUMSERIE;
        }

        public void CrossTab3_Row2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NUMSERIE";
        }

        public void CrossTab3_Row2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.NUMSERIE;
        }

        public void CrossTab3_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.TOTALIZADOR;
        }

        public void CrossTab3_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TOTALIZADOR";
        }

        public void CrossTab3_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.TOTALIZADOR;
        }

        public void CrossTab3_Column2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.PERCENTUAL;
        }

        public void CrossTab3_Column2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PERCENTUAL";
        }

        public void CrossTab3_Column2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.PERCENTUAL;
        }

        public void CrossTab3_Column3__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Third column level: inside each TOTALIZADOR and PERCENTUAL pair, one sub-column per
            // distinct CST.
            e.Value = Totalizadores.CST;
        }

        public void CrossTab3_Column3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CST";
        }

        public void CrossTab3_Column3__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Totalizadores.CST;
        }

        public void CrossTab3_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void CrossTab3_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Summed value per date, NUMSERIE, TOTALIZADOR, PERCENTUAL and CST; the additional
            // level splits the CrossTab2 totals into finer cells.
            e.Value = Totalizadores.VLRTOTAL;
        }

        public void CrossTab3_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Right title lists all three column levels in their nesting order.
            e.Value = "TOTALIZADOR, PERCENTUAL, CST";
        }

        /// <summary>
        /// Runs once rendering is complete; this is the point where the page count is final, which
        /// the three page counters depend on.
        /// </summary>
        public void RelatórioWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Replaces each counter's deferred marker with a delegate that returns PageNofM; each
            // page's counter is switched separately, so a new page with its own counter would need
            // its own line here.
            Text13.SetText(new StiGetValue(Text13_GetValue_End));
            Text30.SetText(new StiGetValue(Text30_GetValue_End));
            Text37.SetText(new StiGetValue(Text37_GetValue_End));
        }


        #endregion
    }
}
