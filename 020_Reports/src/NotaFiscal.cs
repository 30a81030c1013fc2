/*
 * Renders an invoice report from two data sources: Fatura, read for header, delivery, carrier and
 * total fields, and FaturaItem, read for per-item fields. Each text component gets its value from
 * a GetValue handler that reads the current row of those sources and passes it through the
 * component's TextFormat, or pads it with a fixed format string. Money totals appear only on the
 * page whose FaturaItem.NRPAGINA equals Fatura.NRPAGINAS; every other page shows a mask instead.
 * The page note in Text52 depends on a running sum that GroupHeaderBand2's handlers reset, feed
 * and finally read, in the order BeginRender, Rendering for each row, EndRender.
 */
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
namespace Reports
{
    public partial class NotaFiscal : StiReport
    {
        /// <summary>
        /// Data relations declared on the report; the handlers below never use them directly and
        /// read values only through the Fatura, FaturaItem and CFOP data source fields.
        /// </summary>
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
        public StiText Text48;
        public StiText Text17;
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
        public StiText Text54;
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
        public StiText Text6;
        public StiText Text49;
        public StiText Text53;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiDataBand DataBand1;
        public StiText Text11;
        public StiText Text10;
        public StiText Text7;
        public StiText Text19;
        public StiText Text1;
        public StiText Text2;
        public StiText Text55;
        public StiText Text16;
        public StiText Text67;
        public StiText Text51;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text52;
        /// <summary>
        /// Decimal accumulator shared by the GroupHeaderBand2 handlers: BeginRender resets it,
        /// Rendering adds each item's TOTALITEM, and Text52_GetValue_End reads the sum, so it holds
        /// the total of the current group so far.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog form with a text box and two buttons; ButtonControl1's click handler below
        /// connects the report dictionary.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodNota;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Print.StiPrinterSettings NotaFiscal_PrinterSettings;
        /// <summary>
        /// Typed data sources whose current row is what every GetValue handler reads, so a handler
        /// returns whatever row the band being rendered has moved to.
        /// </summary>
        public FaturaDataSource Fatura;
        public FaturaItemDataSource FaturaItem;
        public CFOPDataSource CFOP;

        /// <summary>
        /// Builds the report through InitializeComponent; every handler reads the component and
        /// data source fields set up there.
        /// </summary>
        public NotaFiscal()
        {
            this.InitializeComponent();
        }

        #region Event handlers
        /// <summary>
        /// Shows the ICMS total only on the last page, where the item's page number equals the
        /// invoice's page count; e.g. with NRPAGINAS 3 the item pages 1 and 2 print the X mask and
        /// page 3 prints the value in "N" format (group separators, two decimals, current culture).
        /// Text8 through Text25 repeat this rule for the other totals.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text4.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRICMS.ToString("N")));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text8.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTBASEICMSSUBST.ToString("N")));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text9.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRICMSSUBST.ToString("N")));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text12.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRMERCADORIAS.ToString("N")));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTBASEICMS.ToString("N")));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text20.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRFRETE.ToString("N")));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text22.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRSEGURO.ToString("N")));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLROUTRASDESP.ToString("N")));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text24.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRIPI.ToString("N")));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of the invoice, masked on every page but the last like the other totals.
            e.Value = Text25.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRNOTA.ToString("N")));
        }


        /// <summary>
        /// Casting both parts to object makes + a string concatenation, so a code of 12 and a name
        /// give "12 - name" whatever the column types are.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text3.TextFormat.Format(base.CheckExcelValue(sender, ((object)(Fatura.CODTRANS)) + " - " + ((object)(Fatura.RAZAOTRANS))));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(base.CheckExcelValue(sender, Fatura.CONTAFRETE));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text26.TextFormat.Format(base.CheckExcelValue(sender, Fatura.PLACATRANS));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text31.TextFormat.Format(base.CheckExcelValue(sender, Fatura.CNPJTRANS));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text28.TextFormat.Format(base.CheckExcelValue(sender, Fatura.UFTRANS));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text33.TextFormat.Format(base.CheckExcelValue(sender, Fatura.ENDTRANS));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text35.TextFormat.Format(base.CheckExcelValue(sender, Fatura.CIDADETRANS));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text39.TextFormat.Format(base.CheckExcelValue(sender, Fatura.IETRANS));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text40.TextFormat.Format(base.CheckExcelValue(sender, Fatura.QTDEFRETE));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text41.TextFormat.Format(base.CheckExcelValue(sender, Fatura.ESPECIEFRETE));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(base.CheckExcelValue(sender, Fatura.MARCAFRETE));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRFRETE));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text44.TextFormat.Format(base.CheckExcelValue(sender, Fatura.PESOBRUTOFRETE));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(base.CheckExcelValue(sender, Fatura.PESOLIQFRETE));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "000000" custom format pads a numeric value to six digits, e.g. 42 becomes
            // "000042"; larger numbers print in full, not truncated.
            e.Value = String.Format("{0:000000}", Fatura.CODNOTA);
        }

        /// <summary>
        /// Text17 and Text56 through Text65 repeat the carrier fields of Text3 and Text28 through
        /// Text46 from the same columns, so a change to one block's source must be made in the
        /// other as well.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(base.CheckExcelValue(sender, ((object)(Fatura.CODTRANS)) + " - " + ((object)(Fatura.RAZAOTRANS))));
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text56.TextFormat.Format(base.CheckExcelValue(sender, Fatura.UFTRANS));
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text57.TextFormat.Format(base.CheckExcelValue(sender, Fatura.ENDTRANS));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text58.TextFormat.Format(base.CheckExcelValue(sender, Fatura.CIDADETRANS));
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text59.TextFormat.Format(base.CheckExcelValue(sender, Fatura.IETRANS));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text60.TextFormat.Format(base.CheckExcelValue(sender, Fatura.QTDEFRETE));
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text61.TextFormat.Format(base.CheckExcelValue(sender, Fatura.ESPECIEFRETE));
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text62.TextFormat.Format(base.CheckExcelValue(sender, Fatura.MARCAFRETE));
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text63.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRFRETE));
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text64.TextFormat.Format(base.CheckExcelValue(sender, Fatura.PESOBRUTOFRETE));
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text65.TextFormat.Format(base.CheckExcelValue(sender, Fatura.PESOLIQFRETE));
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text66.TextFormat.Format(base.CheckExcelValue(sender, Fatura.OBSNOTA));
        }

        /// <summary>
        /// Uses base.ToString instead of TextFormat and CheckExcelValue, so the component's text
        /// format is not applied to this value.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Fatura.TIPOES, true);
        }

        /// <summary>
        /// Group key for GroupHeaderBand1: a new group starts for each page of each invoice. The
        /// ":" keeps the parts apart, so invoice 1 page 12 gives "1:12" and invoice 11 page 2 gives
        /// "11:2" rather than the same text.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = FaturaItem.IDNFFAT + ":" + FaturaItem.NRPAGINA;
        }

        /// <summary>
        /// String.Format applies the "000000" pattern only to values that implement IFormattable,
        /// such as numbers; other values, such as strings, print unchanged.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.CIDADEENTRG);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.TELENTRG);
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.UFENTRG);
        }

        /// <summary>
        /// The two columns are combined with + before formatting, and the six-digit pattern then
        /// applies to that combined value.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.CLI_IE + Fatura.CLI_RG);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(base.CheckExcelValue(sender, Fatura.HRSAIDA));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins street, house number and complement as "street, number complement"; object
            // casts keep + as string concatenation.
            e.Value = Text5.TextFormat.Format(base.CheckExcelValue(sender, ((object)(Fatura.ENDENTRG)) + ", " + ((object)(Fatura.NRCASAENTRG)) + " " + ((object)(Fatura.COMPLENTRG))));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.CEPENTRG);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.BAIRROENTRG);
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text27.TextFormat.Format(base.CheckExcelValue(sender, Fatura.DTSAIDA));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.CODCLI);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text30.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NOMECLI));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text29.TextFormat.Format(base.CheckExcelValue(sender, Fatura.DTEMISSAO));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.CLI_CNPJ + Fatura.CLI_CPF);
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text50.TextFormat.Format(base.CheckExcelValue(sender, Fatura.DESCRICAO));
        }

        /// <summary>
        /// Marks X in the first of two boxes when TIPOES prints exactly as "S " with its trailing
        /// space; any other text, including "S" without the space, leaves a blank.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Fatura.TIPOES.ToString() == "S " ? "X" : " ", true);
        }

        /// <summary>
        /// Counterpart of Text6 for the value "E "; together the two boxes show at most one X.
        /// </summary>
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Fatura.TIPOES.ToString() == "E " ? "X" : " ", true);
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:000000}", Fatura.CODNOTA);
        }

        /// <summary>
        /// Group key for GroupHeaderBand2: one group per invoice, so the handlers that reset and
        /// feed Text52_Sum run per invoice, not per page.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = FaturaItem.IDNFFAT;
        }

        /// <summary>
        /// Item fields below read the current FaturaItem row and are evaluated once per item line
        /// in DataBand1.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, FaturaItem.CODPROD, true);
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(base.CheckExcelValue(sender, FaturaItem.QTDETOTAL));
        }

        /// <summary>
        /// "#,###.00##" prints at least two and at most four decimals with group separators, e.g.
        /// 1234.5 gives "1,234.50" and 1234.5678 stays "1,234.5678"; a value below 1 has no leading
        /// zero, so 0.5 gives ".50".
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:#,###.00##}", FaturaItem.PRECOVEND);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(base.CheckExcelValue(sender, FaturaItem.TOTALITEM));
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text1.TextFormat.Format(base.CheckExcelValue(sender, FaturaItem.ALIQICMS));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(base.CheckExcelValue(sender, FaturaItem.UNIDADE));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text55.TextFormat.Format(base.CheckExcelValue(sender, FaturaItem.SITTRIB));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(base.CheckExcelValue(sender, FaturaItem.DESCRICAO));
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text67.TextFormat.Format(base.CheckExcelValue(sender, FaturaItem.CODCFOP));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, FaturaItem.CODNCM, true);
        }

        /// <summary>
        /// Runs as a condition on Text52: when the page count, converted to decimal, is 1 or less,
        /// it sets red text, a transparent background and Arial 8, and disables the component, so a
        /// one-page invoice prints no page note.
        /// </summary>
        private void Text52_Conditions(object sender, System.EventArgs e)
        {

            if ((decimal)StiReport.ChangeType(Fatura.NRPAGINAS, typeof(decimal), true) <= 1)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((IStiFont)sender).Font = new Font("Arial", 8);

                ((StiComponent)sender).Enabled = false;

            }
        }

        /// <summary>
        /// Returns the designer's expression text as a placeholder; StoreToPrinted = true keeps the
        /// value for later, because the sum it needs is complete only after the group renders, when
        /// EndRender assigns Text52_GetValue_End to supply the final text.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?\r\n\r\n(\"Esta nota fiscal é a página \" +FaturaItem.NRPAGINA+ \" de \"\r\n+ Fatura.NRPAGINAS + \" Total até esta página  \"\r\n+ Sum(FaturaItem.TOTALITEM)): \" Esta página é continuação da anterior de um total de \"\r\n+ Fatura.NRPAGINAS+ \" páginas \"}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Builds the page note after the group ends. On a page other than the last it reports the
        /// page, the count and the running sum, e.g. page 1 of 2 with items 1000 and 500 gives
        /// "Esta nota fiscal é a página 1 de 2 Total até esta página  " followed by 1500 in the
        /// decimal's default string form. On the last page it gives the continuation text with the
        /// page count. The result then passes through Text52's TextFormat.
        /// </summary>
        public string Text52_GetValue_End(StiComponent sender)
        {
            return Text52.TextFormat.Format(base.CheckExcelValue(sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? ("Esta nota fiscal é a página " + FaturaItem.NRPAGINA + " de " + Fatura.NRPAGINAS + " Total até esta página  " + (decimal)StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)) : (" Esta página é continuação da anterior de um total de " + Fatura.NRPAGINAS + " páginas ")));
        }

        /// <summary>
        /// Connects the report dictionary's data when the dialog button is clicked; the data
        /// sources have rows to read only after a connection is made.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Clears the accumulator and Text52's text at the start of each invoice group, so one
        /// invoice's item totals never carry into the next; skipping this would add every earlier
        /// invoice into the page note.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            Text52_Sum.Init();
            ((StiSimpleText)Text52).TextValue = "";

        }

        /// <summary>
        /// Assigns Text52_GetValue_End as the text source once the group has rendered, so Text52 is
        /// evaluated with the sum built up by the Rendering handler.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)Text52).SetText(new StiGetValue(Text52_GetValue_End));

        }

        /// <summary>
        /// Adds the current item's TOTALITEM to the sum on each render pass; Text52_GetValue_End
        /// reports the total of these calls since the last BeginRender.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            Text52_Sum.CalcItem(FaturaItem.TOTALITEM);

        }
        #endregion Event handlers												
    }
}
