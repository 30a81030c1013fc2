/*
 * Defines a Stimulsoft report whose value handlers build each text component's content from the
 * current row of the Nota data source. Totals on the page footer are masked with a row of X
 * characters unless NRPAGINAS equals NRPAGINA. GroupHeaderBand1 groups rows by IDNFFAT and
 * NRPAGINA together, and GroupHeaderBand2 by IDNFFAT alone. GroupHeaderBand2's render events
 * reset, accumulate and then finalize a running sum of TOTALITEM for Text52: BeginRender clears
 * it, Rendering adds each row, and EndRender swaps Text52 to a getter that reads the finished sum.
 * A dialog form with a text box and two buttons comes with the report, and ButtonControl1 connects
 * the report dictionary.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text52;
        /// <summary>
        /// Running sum service feeding Text52; its value is only meaningful between Init in
        /// GroupHeaderBand2__BeginRender and the read in Text52_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodNota;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;

        
        public Stimulsoft.Report.Print.StiPrinterSettings NotaFiscal_PrinterSettings;
        /// <summary>
        /// Data source whose current row every GetValue handler reads, so each handler reflects
        /// whatever row the engine is positioned on when it fires.
        /// </summary>
        public Reports.NotaFiscal.NotaDataSource Nota;

        /// <summary>
        /// Shows the formatted total only when NRPAGINAS equals NRPAGINA; on any other page the X
        /// string is shown instead, e.g. NRPAGINA 1 of NRPAGINAS 3 prints the X string, page 3 of 3
        /// prints the number. The "N" format gives two decimals with group separators, so 1234.5
        /// becomes 1,234.50 under an invariant culture.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text4.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLRICMS.ToString("N"))));
        }

        /// <summary>
        /// Same page test as Text4: the value appears only when NRPAGINAS equals NRPAGINA.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTBASEICMSSUBST.ToString("N"))));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLRICMSSUBST.ToString("N"))));
        }

        /// <summary>
        /// Same page test as Text4, applied to TOTVLRMERCADORIAS.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text12.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLRMERCADORIAS.ToString("N"))));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTBASEICMS.ToString("N"))));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLRFRETE.ToString("N"))));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLRSEGURO.ToString("N"))));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLROUTRASDESP.ToString("N"))));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text24.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLRIPI.ToString("N"))));
        }

        /// <summary>
        /// Same page test as Text4; both operands are compared with !=, so they must be of
        /// comparable types for the mask to work.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text25.TextFormat.Format(CheckExcelValue(sender, ((Nota.NRPAGINAS) != (Nota.NRPAGINA) ? "XXXXXXXXXXXXX" : Nota.TOTVLRNOTA.ToString("N"))));
        }

        /// <summary>
        /// Joins CODTRANS and RAZAOTRANS with " - "; if either is empty the separator still
        /// appears.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, Nota.CODTRANS + " - " + Nota.RAZAOTRANS));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Nota.CONTAFRETE));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text26.TextFormat.Format(CheckExcelValue(sender, Nota.PLACATRANS));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Nota.CNPJTRANS));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text28.TextFormat.Format(CheckExcelValue(sender, Nota.UFTRANS));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text33.TextFormat.Format(CheckExcelValue(sender, Nota.ENDTRANS));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text35.TextFormat.Format(CheckExcelValue(sender, Nota.CIDADETRANS));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text39.TextFormat.Format(CheckExcelValue(sender, Nota.IETRANS));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text40.TextFormat.Format(CheckExcelValue(sender, Nota.QTDEFRETE));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text41.TextFormat.Format(CheckExcelValue(sender, Nota.ESPECIEFRETE));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(CheckExcelValue(sender, Nota.MARCAFRETE));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(CheckExcelValue(sender, Nota.NRFRETE));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text44.TextFormat.Format(CheckExcelValue(sender, Nota.PESOBRUTOFRETE));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, Nota.PESOLIQFRETE));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text47.TextFormat.Format(CheckExcelValue(sender, Nota.OBSNOTA));
        }

        /// <summary>
        /// Group key combining IDNFFAT and NRPAGINA, e.g. "15:2", so a new group starts whenever
        /// either the IDNFFAT value or the page number changes.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Nota.IDNFFAT.ToString() + ":" + Nota.NRPAGINA.ToString();
        }

        /// <summary>
        /// The six-zero pattern pads a numeric value to six digits, e.g. 42 becomes 000042; a
        /// string value is passed through unchanged because strings ignore format specifiers.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.CIDADEENTRG);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.TELENTRG);
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.UFENTRG);
        }

        /// <summary>
        /// The + is applied before formatting, so the result depends on the field types: strings
        /// are concatenated, numbers are added, and the padding only affects a numeric result.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.CLI_IE + Nota.CLI_RG);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, Nota.HRSAIDA));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds one address line from three fields; an empty COMPLENTRG still leaves the
            // trailing space.
            e.Value = Text5.TextFormat.Format(CheckExcelValue(sender, Nota.ENDENTRG + ", " + Nota.NRCASAENTRG + " " + Nota.COMPLENTRG));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.CEPENTRG);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.BAIRROENTRG);
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text27.TextFormat.Format(CheckExcelValue(sender, Nota.DTSAIDA));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.CODCLI);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Nota.NOMECLI));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, Nota.DTEMISSAO));
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same + before formatting as Text37, here over CLI_CNPJ and CLI_CPF.
            e.Value = string.Format("{0:000000}", Nota.CLI_CNPJ + Nota.CLI_CPF);
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text50.TextFormat.Format(CheckExcelValue(sender, Nota.NATUREZA));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.CODCFOP);
        }

        /// <summary>
        /// Compares against "S " with a trailing space, so a TIPOES value of "S" without padding
        /// would not match and the box stays blank.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Nota.TIPOES.ToString() == "S " ? "X" : " ", true);
        }

        /// <summary>
        /// Mirror of Text6 for "E ": exactly one of the two boxes gets an X only when TIPOES is one
        /// of those two padded values; any other value leaves both blank.
        /// </summary>
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Nota.TIPOES.ToString() == "E " ? "X" : " ", true);
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Nota.TIPOES, true);
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", Nota.CODNOTA);
        }

        /// <summary>
        /// Group key of IDNFFAT alone, so this group spans every page of the same IDNFFAT and is
        /// where the Text52 running sum is reset and collected.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Nota.IDNFFAT;
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Nota.CODPROD, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Nota.DESCRICAO));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, Nota.QTDETOTAL));
        }

        /// <summary>
        /// Custom pattern keeps at least two and at most four decimals, e.g. 1234.5 gives 1,234.50
        /// and 2.34567 gives 2.3457; with no 0 before the point, 0.5 gives .50.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:#,###.00##}", Nota.PRECOVEND);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Nota.TOTALITEM));
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text1.TextFormat.Format(CheckExcelValue(sender, Nota.ALIQICMS));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, Nota.UNIDADE));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text55.TextFormat.Format(CheckExcelValue(sender, Nota.SITTRIB));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Nota.NRCASAENTRG, true);
        }

        /// <summary>
        /// Conditional formatting for Text52: when NRPAGINAS converted to decimal is 1 or less, it
        /// turns the text red on a transparent background in Arial 8 and disables the component, so
        /// single-page notes show no page message; e.g. NRPAGINAS 1 hides it, 3 leaves it visible.
        /// </summary>
        private void Text52_Conditions(object sender, System.EventArgs e)
        {
            // ChangeType with true converts NRPAGINAS to decimal before comparing with 1.
            if (((decimal)(StiReport.ChangeType(Nota.NRPAGINAS, typeof(decimal), true))) <= ((decimal)(((decimal)1))))
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8f);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;
            }
        }

        /// <summary>
        /// Supplies an expression string at render time; StoreToPrinted keeps this value on the
        /// rendered component so it can be replaced once GroupHeaderBand2__EndRender points Text52
        /// at Text52_GetValue_End.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Nota.NRPAGINAS != Nota.NRPAGINA ?\r\n\r\n(\"Esta nota fiscal é a página \" +Nota.NRPAGINA+ \" de \"\r\n+ Nota.NRPAGINAS + \" Total até esta página  \"\r\n+ Sum(Nota.TOTALITEM.ToString(\"N\"))): \" Esta página é continuação da anterior de um total de \"\r\n+ Nota.NRPAGINAS+ \" páginas \"}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Deferred getter run after the group has finished rendering, so the sum it reads covers
        /// every row added by GroupHeaderBand2__Rendering. When NRPAGINA differs from NRPAGINAS it
        /// builds the page x of y text with the sum; otherwise it builds the continuation text.
        /// Example: NRPAGINA 1, NRPAGINAS 3 and a sum of 500 give "Esta nota fiscal é a página 1 de
        /// 3 Total até esta página  500".
        /// </summary>
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The sum is converted to decimal with ChangeType before concatenation, so it appears
            // with the default decimal string form rather than the "N" format.
            return Text52.TextFormat.Format(CheckExcelValue(sender, Nota.NRPAGINAS != Nota.NRPAGINA ? "Esta nota fiscal é a página " +Nota.NRPAGINA+ " de " + Nota.NRPAGINAS + " Total até esta página  " + ((decimal)(StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true))) : " Esta página é continuação da anterior de um total de " + Nota.NRPAGINAS+ " páginas "));
        }

        /// <summary>
        /// Opens the connections registered in the report dictionary so the data sources can be
        /// read.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Runs at the start of each GroupHeaderBand2 group: resets the sum so totals from a
        /// previous IDNFFAT do not carry over, and empties Text52's stored text.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
        }

        /// <summary>
        /// Runs after the group has rendered; swapping in Text52_GetValue_End here, not earlier, is
        /// what lets Text52 show the completed sum instead of a partial one.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
        }

        /// <summary>
        /// Called for each row in the group and adds that row's TOTALITEM to the running sum; it
        /// passes the "N" formatted string, not the raw number, so the sum service must convert it
        /// back.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text52_Sum.CalcItem(Nota.TOTALITEM.ToString("N"));
        }

        /// <summary>
        /// Builds the components and their wiring through InitializeComponent; the fields above
        /// stay null until it runs.
        /// </summary>
        public NotaFiscal()
        {
            InitializeComponent();
        }
    }
}
