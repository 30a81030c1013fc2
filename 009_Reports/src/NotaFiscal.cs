/*
 * Builds a fiscal-note style report in Stimulsoft. Header, carrier and delivery fields come from
 * the Fatura source, item rows come from FaturaItem, and the operation code and nature come from
 * CFOP. Most text components get their value right away in a __GetValue handler. The ten tax and
 * value totals and the page note Text52 work in two steps: they first print a "#%#{...}"
 * placeholder with StoreToPrinted set, and an EndRender handler later gives them a _GetValue_End
 * delegate that produces the real text. Text52 also depends on Text52_Sum, which GroupHeaderBand2
 * resets at BeginRender, adds to on each Rendering and reads at EndRender, so those events must
 * fire in that order.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// Summary description for NotaFiscal.
    /// </summary>
    public partial class NotaFiscal : StiReport
    {
        public StiDataRelation ParentFatura2;
        
        public StiDataRelation ParentFatura1;
        
        public StiDataRelation ParentCFOP;
        
        public StiDataRelation ParentFatura;
        
        public StiPage Page1;
        
        public StiPageFooterBand PageFooterBand1;
        
        public StiText Text4;
        
        public StiText Text8;
        
        public StiText Text9;
        
        public StiText Text12;
        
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
        
        public StiText Text48;
        
        public StiText Text56;
        
        public StiText Text15;
        
        public StiInteraction PageFooterBand1_Interaction;
        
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
        
        public StiText Text6;
        
        public StiText Text49;
        
        public StiText Text54;
        
        public StiText Text53;
        
        public StiContainer Container2;
        
        public StiDataBand Data1;
        
        public StiText Text58;
        
        public StiText Text17;
        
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
        
        public StiGroupFooterBand GroupFooterBand1;
        
        public StiText Text52;
        
        /// <summary>
        /// Running total behind Text52. Only the GroupHeaderBand2 handlers touch it, so it holds
        /// the item totals of one IDNFFAT group at a time.
        /// </summary>
        public StiSumDecimalFunctionService Text52_Sum;
        
        public StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        /// <summary>
        /// Text box on the Form1 dialog that runs before the report. ButtonControl1 on the same
        /// form opens the dictionary connections.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodNota;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;

        public StiPrinterSettings NotaFiscal_PrinterSettings;

        /// <summary>
        /// Summary description for NotaFiscal.
        /// </summary>
        public NotaFiscal()
        {
            // Every handler below reads the component and data-source fields, so these must be
            // assigned here before any rendering starts.
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Current Fatura row. Nearly all header, carrier and total handlers read from it, so its
        /// values change as the bands move through the data.
        /// </summary>
        public FaturaDataSource Fatura;
        
        /// <summary>
        /// Current item row. Its NRPAGINA is compared with Fatura.NRPAGINAS to decide what the
        /// totals and the page note show.
        /// </summary>
        public FaturaItemDataSource FaturaItem;
        
        public CFOPDataSource CFOP;
        
        public FinanceiroDataSource Financeiro;

        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Only a placeholder expression is printed here. The real value is filled in by
            // Text4_GetValue_End once ProcessAtEnd__EndRender attaches it, which means after
            // FaturaItem has reached its final position.
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLRICMS.ToString(\"N\")}");
            // Keeps the printed component so its text can be replaced later. Without it the
            // placeholder string would stay in the output.
            e.StoreToPrinted = true;
        }

        public string Text4_GetValue_End(StiComponent sender)
        {
            // When the current item page equals the page count, the mask string is shown;
            // otherwise the ICMS total is shown with the "N" format. For example, NRPAGINA 1 of
            // NRPAGINAS 2 gives the formatted value, and page 2 of 2 gives the mask. Text8, Text9,
            // Text12, Text20, Text22, Text23, Text24, Text25 and Text15 follow this same rule for
            // other totals.
            return this.Text4.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRICMS.ToString("N"))));
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The same deferred pattern as Text4, here for the ICMS substitution base. The
            // expression inside the string must match Text8_GetValue_End, because the designer
            // shows the string while the printed result comes from the method.
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTBASEICMSSUBST.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text8_GetValue_End(StiComponent sender)
        {
            return this.Text8.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTBASEICMSSUBST.ToString("N"))));
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLRICMSSUBST.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text9_GetValue_End(StiComponent sender)
        {
            return this.Text9.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRICMSSUBST.ToString("N"))));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLRMERCADORIAS.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            return this.Text12.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRMERCADORIAS.ToString("N"))));
        }

        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLRFRETE.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text20_GetValue_End(StiComponent sender)
        {
            return this.Text20.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRFRETE.ToString("N"))));
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLRSEGURO.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text22_GetValue_End(StiComponent sender)
        {
            return this.Text22.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRSEGURO.ToString("N"))));
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLROUTRASDESP.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text23_GetValue_End(StiComponent sender)
        {
            return this.Text23.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLROUTRASDESP.ToString("N"))));
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLRIPI.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(StiComponent sender)
        {
            return this.Text24.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRIPI.ToString("N"))));
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTVLRNOTA.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(StiComponent sender)
        {
            return this.Text25.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRNOTA.ToString("N"))));
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Builds "code - name" for the carrier. For example, CODTRANS 12 with RAZAOTRANS "ABC"
            // gives "12 - ABC".
            e.Value = this.Text3.TextFormat.Format(CheckExcelValue(sender, (Fatura.CODTRANS + " - " + Fatura.RAZAOTRANS)));
        }

        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text18.TextFormat.Format(CheckExcelValue(sender, Fatura.CONTAFRETE));
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text26.TextFormat.Format(CheckExcelValue(sender, Fatura.PLACATRANS));
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text31.TextFormat.Format(CheckExcelValue(sender, Fatura.CNPJTRANS));
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text28.TextFormat.Format(CheckExcelValue(sender, Fatura.UFTRANS));
        }

        public void Text33__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text33.TextFormat.Format(CheckExcelValue(sender, Fatura.ENDTRANS));
        }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text35.TextFormat.Format(CheckExcelValue(sender, Fatura.CIDADETRANS));
        }

        public void Text39__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text39.TextFormat.Format(CheckExcelValue(sender, Fatura.IETRANS));
        }

        public void Text40__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text40.TextFormat.Format(CheckExcelValue(sender, Fatura.QTDEFRETE));
        }

        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text41.TextFormat.Format(CheckExcelValue(sender, Fatura.ESPECIEFRETE));
        }

        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text42.TextFormat.Format(CheckExcelValue(sender, Fatura.MARCAFRETE));
        }

        public void Text43__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text43.TextFormat.Format(CheckExcelValue(sender, Fatura.NRFRETE));
        }

        public void Text44__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text44.TextFormat.Format(CheckExcelValue(sender, Fatura.PESOBRUTOFRETE));
        }

        public void Text46__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text46.TextFormat.Format(CheckExcelValue(sender, Fatura.PESOLIQFRETE));
        }

        public void Text48__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The six-zero format pads a numeric value to six digits, so 42 becomes "000042". A
            // value that is not formattable, such as a string, is written unchanged. The same
            // format is used for the delivery, client and CFOP fields below.
            e.Value = string.Format("{0:000000}", Fatura.CODNOTA);
        }

        public void Text56__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.OBSNOTA);
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{Fatura.NRPAGINAS == FaturaItem.NRPAGINA ?\r\n\"XXXXXXXXXXXXX\" : Fatura.TOTBASEICMS.ToString(\"N\")}");
            e.StoreToPrinted = true;
        }

        public string Text15_GetValue_End(StiComponent sender)
        {
            return this.Text15.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTBASEICMS.ToString("N"))));
        }

        /// <summary>
        /// Key for the first group. It joins the invoice id and the item page number, so id 15 page
        /// 2 gives "15:2" and a new group header starts for every page of every invoice.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = (FaturaItem.IDNFFAT.ToString() + ":" + FaturaItem.NRPAGINA.ToString());
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.CIDADEENTRG);
        }

        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.TELENTRG);
        }

        public void Text36__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.UFENTRG);
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            // If both fields are strings, + joins them, so a client with only one of the two shows
            // that one. The six-digit padding takes effect only if the combined value is numeric.
            e.Value = string.Format("{0:000000}", (Fatura.CLI_IE + Fatura.CLI_RG));
        }

        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text45.TextFormat.Format(CheckExcelValue(sender, Fatura.HRSAIDA));
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Joins street, number and complement. "Rua A", "10" and "fundos" give "Rua A, 10
            // fundos"; an empty complement leaves a trailing space.
            e.Value = this.Text5.TextFormat.Format(CheckExcelValue(sender, (Fatura.ENDENTRG + ", " + Fatura.NRCASAENTRG + " " + Fatura.COMPLENTRG)));
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.CEPENTRG);
        }

        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.BAIRROENTRG);
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text27.TextFormat.Format(CheckExcelValue(sender, Fatura.DTSAIDA));
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.CODCLI);
        }

        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text30.TextFormat.Format(CheckExcelValue(sender, Fatura.NOMECLI));
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text29.TextFormat.Format(CheckExcelValue(sender, Fatura.DTEMISSAO));
        }

        public void Text38__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", (Fatura.CLI_CNPJ + Fatura.CLI_CPF));
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Marks "X" only when TIPOES converts to exactly "S " with its trailing space. A bare
            // "S" does not match and prints a blank. Text49 applies the same test for "E ".
            e.Value = this.ToString(sender, (Fatura.TIPOES.ToString() == "S " ? "X" : " "), true);
        }

        public void Text49__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, (Fatura.TIPOES.ToString() == "E " ? "X" : " "), true);
        }

        public void Text54__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prints TIPOES as it stands through the report's ToString helper, next to the two
            // checkbox-style marks above.
            e.Value = this.ToString(sender, Fatura.TIPOES, true);
        }

        public void Text53__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Fatura.CODNOTA);
        }

        public void Text58__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", CFOP.CODCFOP);
        }

        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(CheckExcelValue(sender, CFOP.NATUREZA));
        }

        /// <summary>
        /// Key for the second group, the invoice id alone. The Text52 running sum therefore resets
        /// once per invoice and adds up items across all of that invoice's pages.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = FaturaItem.IDNFFAT;
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, FaturaItem.CODBARRA, true);
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text16.TextFormat.Format(CheckExcelValue(sender, FaturaItem.DESCRICAO));
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text10.TextFormat.Format(CheckExcelValue(sender, FaturaItem.QTDETOTAL));
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text7.TextFormat.Format(CheckExcelValue(sender, FaturaItem.PRECOVEND));
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text19.TextFormat.Format(CheckExcelValue(sender, FaturaItem.TOTALITEM));
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, FaturaItem.ALIQICMS, true);
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text2.TextFormat.Format(CheckExcelValue(sender, FaturaItem.UNIDADE));
        }

        public void Text55__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text55.TextFormat.Format(CheckExcelValue(sender, FaturaItem.SITTRIB));
        }

        /// <summary>
        /// Styles and disables Text52 when the note has at most one page. NRPAGINAS goes through
        /// ChangeType to decimal first, so the comparison works whatever its stored type is. A
        /// value of 0 or 1 makes the component disabled, and the colour, background and font
        /// changes apply to that disabled component.
        /// </summary>
        private void Text52_Conditions(object sender, EventArgs e)
        {
            if ((((decimal)ChangeType(Fatura.NRPAGINAS, typeof(decimal), true)) <= 1))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text52__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Placeholder for the page note. Its condition is written with != and the branches are
            // swapped, but it states the same rule as Text52_GetValue_End, which uses == and
            // produces the real text.
            e.Value = ("#%#{Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?\r\n\r\n(\"Esta nota fiscal é a página \" +FaturaItem.NRPAGINA+ \" de \"\r\n+ Fatura.NRPAGINAS + \" Total até esta página  \"\r\n+ Sum(FaturaItem.TOTALITEM.ToString(\"N\"))): \" Esta página é continuação da anterior de um total de \"\r\n+ Fatura.NRPAGINAS+ \" páginas \"}");
            e.StoreToPrinted = true;
        }

        public string Text52_GetValue_End(StiComponent sender)
        {
            // On the last page the note says the page continues the previous ones and gives the
            // page count. On earlier pages it gives "page X of Y" plus the running sum, converted
            // back to decimal and appended with default decimal text rather than the "N" format.
            // For example, item page 1 of 3 gets the page wording followed by the sum of the items
            // seen so far in the group.
            return this.Text52.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS == FaturaItem.NRPAGINA ? (" Esta página é continuação da anterior de um total de " + Fatura.NRPAGINAS + " páginas ") : ("Esta nota fiscal é a página " + FaturaItem.NRPAGINA + " de " + Fatura.NRPAGINAS + " Total até esta página  " + (decimal)ChangeType(this.Text52_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Opens the report dictionary's data connections so the data sources can be filled
            // before rendering.
            this.Dictionary.Connect();
        }

        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            // Resets the sum and clears any text left from the previous invoice group, so totals
            // never carry over between invoices.
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            // Attaches the final text only after the whole group has rendered, so
            // Text52_GetValue_End reads a complete Text52_Sum.
            this.Text52.SetText(new StiGetValue(this.Text52_GetValue_End));
        }

        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            // Adds each item row to the sum as its "N"-formatted string rather than as a decimal.
            // Text52_GetValue_End later turns the accumulated value back into a decimal with
            // ChangeType.
            this.Text52_Sum.CalcItem(FaturaItem.TOTALITEM.ToString("N"));
        }

        public void ProcessAtEnd__EndRender(object sender, EventArgs e)
        {
            // Runs after rendering ends and swaps every deferred total from its placeholder to its
            // _GetValue_End delegate. Text52 is left out because GroupHeaderBand2__EndRender sets
            // it separately.
            this.Text4.SetText(new StiGetValue(this.Text4_GetValue_End));
            this.Text8.SetText(new StiGetValue(this.Text8_GetValue_End));
            this.Text9.SetText(new StiGetValue(this.Text9_GetValue_End));
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
            this.Text20.SetText(new StiGetValue(this.Text20_GetValue_End));
            this.Text22.SetText(new StiGetValue(this.Text22_GetValue_End));
            this.Text23.SetText(new StiGetValue(this.Text23_GetValue_End));
            this.Text24.SetText(new StiGetValue(this.Text24_GetValue_End));
            this.Text25.SetText(new StiGetValue(this.Text25_GetValue_End));
            this.Text15.SetText(new StiGetValue(this.Text15_GetValue_End));
        }
    }
}
