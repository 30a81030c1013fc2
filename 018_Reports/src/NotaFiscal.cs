/*
 * Builds an invoice report on Stimulsoft `StiReport`, where each `__GetValue` handler turns fields
 * of the `Fatura`, `FaturaItem`, `CFOP` (through `FaturaItem`) and `Financeiro` data sources into
 * the text of one component. The invoice totals are masked with a placeholder on every group
 * except the one whose item page number equals the invoice page count. `GroupHeaderBand1` groups
 * items by invoice and page, and `GroupHeaderBand2` groups them by invoice alone. The `Conditions`
 * handlers hide the serial, recipe and running-total texts when their data is absent or the
 * invoice has one page. The running-total text `Text52` depends on a fixed order: `BeginRender`
 * resets `Text52_Sum`, `Rendering` feeds it each item, and `EndRender` installs
 * `Text52_GetValue_End` to write the final text.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Resources;
    
    /// <summary>
    /// Summary for NotaFiscal
    /// </summary>
    public partial class NotaFiscal : StiReport
    {
        /// <summary>
        /// The handlers reach the CFOP row as `FaturaItem.CFOP`, so `Text50` and `Text51` depend on
        /// a relation from item to CFOP being present.
        /// </summary>
        public StiDataRelation ParentFatura1;
        public StiDataRelation ParentCFOP;
        public StiDataRelation ParentFatura;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text4;
        public StiText Text8;
        public StiText Text9;
        public StiText Text12;
        public StiText Text15;
        public StiText Text20;
        public StiText Text22;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiText Text3;
        public StiText Text18;
        public StiText Text26;
        public StiText Text31;
        public StiText Text28;
        public StiText Text33;
        public StiText Text35;
        public StiText Text39;
        public StiText Text40;
        public StiText Text41;
        public StiText Text42;
        public StiText Text43;
        public StiText Text44;
        public StiText Text46;
        public StiText Text17;
        public StiDataBand DataFatura;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text32;
        public StiText Text34;
        public StiText Text36;
        public StiText Text37;
        public StiText Text45;
        public StiText Text5;
        public StiText Text13;
        public StiText Text14;
        public StiText Text27;
        public StiText Text21;
        public StiText Text30;
        public StiText Text29;
        public StiText Text38;
        public StiText Text50;
        public StiText Text51;
        public StiText Text6;
        public StiText Text49;
        public StiText Text54;
        public StiText Text53;
        public StiContainer Container1;
        public StiDataBand Data2;
        public StiText Text47;
        public StiText Text48;
        public StiText Text56;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiDataBand DataBand1;
        public StiText Text11;
        public StiText Text16;
        public StiText Text10;
        public StiText Text7;
        public StiText Text19;
        public StiText Text1;
        public StiText Text2;
        public StiText Text55;
        public StiChildBand Child1;
        public StiText Text57;
        public StiText Text58;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text52;
        /// <summary>
        /// Holds the running item total for `Text52`. It is reset in
        /// `GroupHeaderBand2__BeginRender`, fed in `GroupHeaderBand2__Rendering` and read in
        /// `Text52_GetValue_End`.
        /// </summary>
        public StiSumDecimalFunctionService Text52_Sum;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiTextBoxControl CodNota;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiPrinterSettings NotaFiscal_PrinterSettings;
        /// <summary>
        /// Every handler below dereferences these data-source fields and the component fields
        /// above, so all of them must be assigned before rendering starts or the handlers throw.
        /// </summary>
        public FaturaDataSource Fatura;
        public FaturaItemDataSource FaturaItem;
        public CFOPDataSource CFOP;
        public FinanceiroDataSource Financeiro;


        public NotaFiscal()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the same gate as the other total fields (`Text8` through `Text25`). When
        /// `Fatura.NRPAGINAS` differs from `FaturaItem.NRPAGINA`, the cell shows the
        /// "XXXXXXXXXXXXX" placeholder; otherwise it shows the total in the culture's "N" numeric
        /// format. For example, with 3 pages the totals read XXXXXXXXXXXXX on pages 1 and 2 and
        /// show the figure on page 3.
        /// </summary>
        public void Text4__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text4.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLRICMS.ToString("N"))));
        }

        public void Text8__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text8.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTBASEICMSSUBST.ToString("N"))));
        }

        public void Text9__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLRICMSSUBST.ToString("N"))));
        }

        public void Text12__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text12.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLRMERCADORIAS.ToString("N"))));
        }

        public void Text15__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text15.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTBASEICMS.ToString("N"))));
        }

        public void Text20__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text20.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLRFRETE.ToString("N"))));
        }

        public void Text22__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text22.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLRSEGURO.ToString("N"))));
        }

        public void Text23__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLROUTRASDESP.ToString("N"))));
        }

        public void Text24__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLRIPI.ToString("N"))));
        }

        public void Text25__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text25.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS != FaturaItem.NRPAGINA) 
                        ? "XXXXXXXXXXXXX" 
                        : Fatura.TOTVLRNOTA.ToString("N"))));
        }

        /// <summary>
        /// Joins the carrier code and name with a " - " separator, so code 7 yields "7 - " followed
        /// by the name. The result still goes through `CheckExcelValue` and the component's
        /// `TextFormat`.
        /// </summary>
        public void Text3__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text3.TextFormat.Format(this.CheckExcelValue(sender, (((Fatura.CODTRANS + " - ") 
                        + Fatura.RAZAOTRANS))));
        }

        public void Text18__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, Fatura.CONTAFRETE));
        }

        public void Text26__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text26.TextFormat.Format(this.CheckExcelValue(sender, Fatura.PLACATRANS));
        }

        public void Text31__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text31.TextFormat.Format(this.CheckExcelValue(sender, Fatura.CNPJTRANS));
        }

        public void Text28__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text28.TextFormat.Format(this.CheckExcelValue(sender, Fatura.UFTRANS));
        }

        public void Text33__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text33.TextFormat.Format(this.CheckExcelValue(sender, Fatura.ENDTRANS));
        }

        public void Text35__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text35.TextFormat.Format(this.CheckExcelValue(sender, Fatura.CIDADETRANS));
        }

        public void Text39__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text39.TextFormat.Format(this.CheckExcelValue(sender, Fatura.IETRANS));
        }

        public void Text40__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text40.TextFormat.Format(this.CheckExcelValue(sender, Fatura.QTDEFRETE));
        }

        public void Text41__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text41.TextFormat.Format(this.CheckExcelValue(sender, Fatura.ESPECIEFRETE));
        }

        public void Text42__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text42.TextFormat.Format(this.CheckExcelValue(sender, Fatura.MARCAFRETE));
        }

        public void Text43__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text43.TextFormat.Format(this.CheckExcelValue(sender, Fatura.NRFRETE));
        }

        public void Text44__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text44.TextFormat.Format(this.CheckExcelValue(sender, Fatura.PESOBRUTOFRETE));
        }

        public void Text46__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text46.TextFormat.Format(this.CheckExcelValue(sender, Fatura.PESOLIQFRETE));
        }

        public void Text17__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, Fatura.OBSNOTA));
        }

        /// <summary>
        /// Builds the group key from the invoice id and the item's page number, so invoice 15 page
        /// 2 gives "15:2". A new group therefore starts at each page change within an invoice as
        /// well as at each new invoice.
        /// </summary>
        public void GroupHeaderBand1__GetValue(System.Object sender, StiValueEventArgs e)
        {
            e.Value = (FaturaItem.IDNFFAT.ToString() + (":" + FaturaItem.NRPAGINA.ToString()));
        }

        /// <summary>
        /// The custom "000000" pattern zero-pads a numeric value to six digits, turning 42 into
        /// "000042". A value that is not a formattable number is written unchanged. This handler
        /// bypasses `TextFormat` and `CheckExcelValue`, unlike most others.
        /// </summary>
        public void Text32__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", Fatura.CIDADEENTRG);
        }

        public void Text34__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", Fatura.TELENTRG);
        }

        public void Text36__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", Fatura.UFENTRG);
        }

        /// <summary>
        /// Combines `CLI_IE` and `CLI_RG` with `+` before formatting, so whichever of the two holds
        /// data ends up in the one cell.
        /// </summary>
        public void Text37__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", (Fatura.CLI_IE + Fatura.CLI_RG));
        }

        public void Text45__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, Fatura.HRSAIDA));
        }

        /// <summary>
        /// Joins street, number and complement as "street, number complement". The separators are
        /// emitted even when a part is empty.
        /// </summary>
        public void Text5__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text5.TextFormat.Format(this.CheckExcelValue(sender, ((((((Fatura.ENDENTRG + ", ") 
                            + Fatura.NRCASAENTRG) 
                            + " ") 
                            + Fatura.COMPLENTRG)))));
        }

        public void Text13__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", Fatura.CEPENTRG);
        }

        public void Text14__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", Fatura.BAIRROENTRG);
        }

        public void Text27__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text27.TextFormat.Format(this.CheckExcelValue(sender, Fatura.DTSAIDA));
        }

        public void Text21__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", Fatura.CODCLI);
        }

        public void Text30__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text30.TextFormat.Format(this.CheckExcelValue(sender, Fatura.NOMECLI));
        }

        public void Text29__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text29.TextFormat.Format(this.CheckExcelValue(sender, Fatura.DTEMISSAO));
        }

        public void Text38__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            // Combines `CLI_CNPJ` and `CLI_CPF` into one cell, formatted with the same six-digit
            // pattern as the other padded fields.
            e.Value = System.String.Format("{0:000000}", (Fatura.CLI_CNPJ + Fatura.CLI_CPF));
        }

        public void Text50__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text50.TextFormat.Format(this.CheckExcelValue(sender, FaturaItem.CFOP.NATUREZA));
        }

        public void Text51__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", FaturaItem.CFOP.CODCFOP);
        }

        /// <summary>
        /// Acts as a tick box: it prints "X" when `TIPOES` is "S" and a blank otherwise. `Text49`
        /// does the same for "E", so at most one of the two boxes is marked for any one value.
        /// </summary>
        public void Text6__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, ((Fatura.TIPOES.ToString() == "S") ? "X" : " "), true);
        }

        public void Text49__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, ((Fatura.TIPOES.ToString() == "E") ? "X" : " "), true);
        }

        /// <summary>
        /// Prints the raw `TIPOES` value, beside the two tick boxes.
        /// </summary>
        public void Text54__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Fatura.TIPOES, true);
        }

        public void Text53__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:000000}", Fatura.CODNOTA);
        }

        /// <summary>
        /// These three handlers read the current `Financeiro` row, so they produce one line per row
        /// of the data band that walks that source.
        /// </summary>
        public void Text47__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text47.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.DTVENC));
        }

        public void Text48__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text48.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.VLRTITULO));
        }

        public void Text56__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text56.TextFormat.Format(this.CheckExcelValue(sender, Financeiro.NRTITULO));
        }

        /// <summary>
        /// Groups only by invoice id, so this band spans all pages of one invoice. Its render
        /// events drive the running total in `Text52`.
        /// </summary>
        public void GroupHeaderBand2__GetValue(System.Object sender, StiValueEventArgs e)
        {
            e.Value = FaturaItem.IDNFFAT;
        }

        public void Text11__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, FaturaItem.CODPROD, true);
        }

        public void Text16__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text16.TextFormat.Format(this.CheckExcelValue(sender, FaturaItem.DESCRICAO));
        }

        public void Text10__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text10.TextFormat.Format(this.CheckExcelValue(sender, FaturaItem.QTDETOTAL));
        }

        public void Text7__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text7.TextFormat.Format(this.CheckExcelValue(sender, FaturaItem.PRECOVEND));
        }

        public void Text19__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text19.TextFormat.Format(this.CheckExcelValue(sender, FaturaItem.TOTALITEM));
        }

        public void Text1__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, FaturaItem.ALIQICMS, true);
        }

        public void Text2__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text2.TextFormat.Format(this.CheckExcelValue(sender, FaturaItem.UNIDADE));
        }

        public void Text55__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text55.TextFormat.Format(this.CheckExcelValue(sender, FaturaItem.SITTRIB));
        }

        /// <summary>
        /// The comparison lowercases both sides and matches against `this.ToString("")`. The child
        /// band is hidden, with a transparent brush and `Enabled` set to false, only when both
        /// `RECEITA` and `NRSERIE` match. If either field has a value, the band stays visible.
        /// </summary>
        private void Child1_Conditions(object sender, System.EventArgs e)
        {
            if (((FaturaItem.RECEITA.ToString().ToLower() == this.ToString("").ToLower()) 
                        && (FaturaItem.NRSERIE.ToString().ToLower() == this.ToString("").ToLower()))) {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        /// <summary>
        /// Hides the serial-number text when `NRSERIE` matches `this.ToString("")`. The red text,
        /// transparent brush and Arial 8 font are set just before disabling, so they take effect
        /// only on a component that is also disabled.
        /// </summary>
        private void Text57_Conditions(object sender, System.EventArgs e)
        {
            if ((FaturaItem.NRSERIE.ToString().ToLower() == this.ToString("").ToLower())) {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        /// <summary>
        /// Prefixes the item's serial number with "Nr.Serie:" when producing the text.
        /// </summary>
        public void Text57__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text57.TextFormat.Format(this.CheckExcelValue(sender, ("Nr.Serie:" + FaturaItem.NRSERIE)));
        }

        /// <summary>
        /// Applies the same hiding rule as `Text57_Conditions`, but keyed on `RECEITA` instead of
        /// `NRSERIE`.
        /// </summary>
        private void Text58_Conditions(object sender, System.EventArgs e)
        {
            if ((FaturaItem.RECEITA.ToString().ToLower() == this.ToString("").ToLower())) {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text58__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text58.TextFormat.Format(this.CheckExcelValue(sender, ("Receita:" + FaturaItem.RECEITA)));
        }

        /// <summary>
        /// Converts `Fatura.NRPAGINAS` to decimal and disables the running-total text when it is 1
        /// or less. As a result, a single-page invoice never shows the "page X of Y" note.
        /// </summary>
        private void Text52_Conditions(object sender, System.EventArgs e)
        {
            if (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Fatura.NRPAGINAS, typeof(decimal), true)) <= new decimal(1))) {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        /// <summary>
        /// Supplies the designer-style expression string, marked with the "#%#" prefix, instead of
        /// computed text. The real text is produced later by `Text52_GetValue_End`, whose branches
        /// match this expression: a page before the last gives the page and running total, and the
        /// last page gives the continuation note.
        /// </summary>
        public void Text52__GetValue(System.Object sender, StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?

(""Esta nota fiscal é a página "" +FaturaItem.NRPAGINA+ "" de ""
+ Fatura.NRPAGINAS + "" Total até esta página  ""
+ Sum(FaturaItem.TOTALITEM.ToString(""N""))): "" Esta página é continuação da anterior de um total de ""
+ Fatura.NRPAGINAS+ "" páginas ""}";
            // Setting `StoreToPrinted` keeps this value with the printed component, so its text
            // can be filled in once the group has been fully rendered and the sum is complete.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Computes the final text once the group has rendered. With `NRPAGINAS` 3, `NRPAGINA` 1
        /// and an accumulated sum of 1500, the result is "Esta nota fiscal é a página 1 de 3 Total
        /// até esta página  1500". On page 3 of 3 it is the continuation sentence instead. The sum
        /// is read through `ChangeType` as a decimal before being concatenated.
        /// </summary>
        public string Text52_GetValue_End(StiComponent sender)
        {
            return this.Text52.TextFormat.Format(this.CheckExcelValue(sender, ((Fatura.NRPAGINAS == FaturaItem.NRPAGINA) 
                                    ? (" Esta página é continuação da anterior de um total de " 
                                        + (Fatura.NRPAGINAS + " páginas ")) 
                                    : ((("Esta nota fiscal é a página " 
                                        + (FaturaItem.NRPAGINA + " de ")) 
                                        + (Fatura.NRPAGINAS + (" Total até esta página  " 
                                            + ((decimal)((Stimulsoft.Report.StiReport.ChangeType(this.Text52_Sum.GetValue(), typeof(decimal), true)))))))))));
        }

        /// <summary>
        /// Asks the report dictionary to connect its data sources when the dialog's first button is
        /// clicked.
        /// </summary>
        public void ButtonControl1_Click(System.Object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Runs at the start of each invoice group. It clears the accumulator so one invoice's
        /// total never carries into the next.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(System.Object sender, System.EventArgs e)
        {
            this.Text52_Sum.Init();
            // Empties the stored text so that nothing is left over from the previous group before
            // the end-of-group text is set.
            this.Text52.TextValue = "";
        }

        /// <summary>
        /// Installs `Text52_GetValue_End` as the text source only after the group has rendered, so
        /// the sum it reads covers every item already passed to `CalcItem`.
        /// </summary>
        public void GroupHeaderBand2__EndRender(System.Object sender, System.EventArgs e)
        {
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
        }

        /// <summary>
        /// Adds the current item's total, as "N"-formatted text, to the accumulator each time the
        /// band renders. This is why the reset in `BeginRender` must come before any item is
        /// processed.
        /// </summary>
        public void GroupHeaderBand2__Rendering(System.Object sender, System.EventArgs e)
        {
            this.Text52_Sum.CalcItem(FaturaItem.TOTALITEM.ToString("N"));
        }
    }
}
