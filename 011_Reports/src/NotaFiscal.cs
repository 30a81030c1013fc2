/*
 * Defines a Stimulsoft report that prints a fiscal note from three data sources: one header row
 * (Fatura), its item rows (FaturaItem) and each item's CFOP parent row. Each text component gets
 * its value from its own GetValue handler, and most of them pass the data through CheckExcelValue
 * and the component's TextFormat. Tax and value totals appear only when the item's page number
 * equals the note's page count; on earlier pages they show a row of X characters. The footer text
 * Text52 is filled in late. GroupHeaderBand2's BeginRender resets a running sum, and Rendering
 * adds item totals to it. EndRender then sets a delegate that builds the final page message from
 * that sum.
 */
namespace Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dialogs;
    
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
        #region Designer generated code
        #region Properties
        /// <summary>
        /// Relation objects for the CFOP and Fatura parents; the handlers reach parent columns
        /// through FaturaItem.CFOP and the Fatura source rather than through these fields.
        /// </summary>
        public StiDataRelation ParentCFOP;

        public StiDataRelation ParentFatura;

        public StiPage Page1;

        public StiPageFooterBand PageFooterBand1;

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

        public StiText Text47;

        public StiText Text48;

        public StiText Texto1;

        public StiText Texto2;

        public StiText Texto3;

        public StiText Texto4;

        public StiText Texto5;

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

        public StiText Text54;

        public StiText Text53;

        public StiText Text56;

        public StiText Text57;

        public StiGroupHeaderBand GroupHeaderBand2;

        public StiDataBand DataBand1;

        public StiText Text11;

        public StiText Text16;

        public StiText Text17;

        public StiText Text10;

        public StiText Text7;

        public StiText Text19;

        public StiText Text1;

        public StiText Text2;

        public StiGroupFooterBand GroupFooterBand1;

        public StiText Text52;

        /// <summary>
        /// Running decimal sum behind the page footer message. It is reset, fed and read only by
        /// the GroupHeaderBand2 event handlers and Text52_GetValue_End.
        /// </summary>
        public StiSumDecimalFunctionService Text52_Sum;

        public StiWatermark Page1_Watermark;

        /// <summary>
        /// Dialog form shown with the report; its first button connects the data dictionary (see
        /// ButtonControl1_Click).
        /// </summary>
        public StiForm Form1;

        public StiTextBoxControl CodNota;

        public StiButtonControl ButtonControl1;

        public StiButtonControl ButtonControl2;

        public StiLabelControl LabelControl3;

        public StiLabelControl LabelControl4;

        public StiPrinterSettings NotaFiscal_PrinterSettings;

        public NotaFiscal.FaturaDataSource Fatura;

        public NotaFiscal.FaturaItemDataSource FaturaItem;

        public NotaFiscal.CFOPDataSource CFOP;
        #endregion

        /// <summary>
        /// Every handler below dereferences component and data-source fields such as Text8, Fatura,
        /// FaturaItem and Text52_Sum, so these must be assigned before rendering starts; the
        /// constructor hands that set-up to InitializeComponent.
        /// </summary>
        public NotaFiscal()
        {
            this.InitializeComponent();
        }
        #region StiReport Event
        /// <summary>
        /// Totals pattern shared by the Text8–Text25 and Texto3/Texto4 handlers: the figure is
        /// printed only on the page whose item page number equals Fatura.NRPAGINAS. For example,
        /// with NRPAGINAS 3, items on pages 1 and 2 show the X placeholder and page 3 shows the
        /// total with the "N" format (group separators, two decimals, current culture).
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text8.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTBASEICMSSUBST.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLRICMSSUBST.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text12.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLRMERCADORIAS.ToString("N") : "XXXXXXXXXXXXX"));
        }

        /// <summary>
        /// Always the fixed literal "0,00" whatever the data; Texto5 does the same.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text15.TextFormat.Format(this.CheckExcelValue(sender, "0,00"));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text20.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLRFRETE.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text22.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLRSEGURO.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text23.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLROUTRASDESP.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLRIPI.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text25.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLRNOTA.ToString("N") : "XXXXXXXXXXXXX"));
        }

        /// <summary>
        /// Carrier code and name joined with " - ", for example code 12 and name ACME give "12 -
        /// ACME".
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text3.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.CODTRANS + " - " + this.Fatura.RAZAOTRANS));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text18.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.CONTAFRETE));
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text26.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.PLACATRANS));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text31.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.CNPJTRANS));
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text28.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.UFTRANS));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text33.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.ENDTRANS));
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text35.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.CIDADETRANS));
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text39.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.IETRANS));
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text40.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.QTDEFRETE));
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text41.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.ESPECIEFRETE));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text42.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.MARCAFRETE));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text43.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRFRETE));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text44.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.PESOBRUTOFRETE));
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text46.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.PESOLIQFRETE));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text47.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.OBSNOTA));
        }

        /// <summary>
        /// Zero-padded note number. For an integer value the "000000" custom format pads to six
        /// digits, for example 42 gives "000042"; a string value is passed through String.Format
        /// unchanged, because the custom numeric format only applies to formattable numbers.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.CODNOTA);
        }

        public void Texto1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Texto1.TextFormat.Format(this.CheckExcelValue(sender, "Base Calc. ICMS: "));
        }

        public void Texto2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Texto2.TextFormat.Format(this.CheckExcelValue(sender, "Valor ICMS: "));
        }

        public void Texto3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Texto3.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTBASEICMS.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Texto4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Texto4.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NRPAGINAS == this.FaturaItem.NRPAGINA ? this.Fatura.TOTVLRICMS.ToString("N") : "XXXXXXXXXXXXX"));
        }

        public void Texto5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Texto5.TextFormat.Format(this.CheckExcelValue(sender, "0,00"));
        }

        /// <summary>
        /// Group key built from the invoice id and the page number, for example invoice 17 on page
        /// 2 gives "17:2". A new GroupHeaderBand1 group therefore starts whenever either the
        /// invoice or the page changes, which lets the header repeat on every page of a multi-page
        /// note.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Convert.ToString(this.FaturaItem.IDNFFAT.ToString() + ":" + this.FaturaItem.NRPAGINA.ToString());
        }

        /// <summary>
        /// The "000000" format only changes numeric values. If the delivery city (and likewise the
        /// phone, state, postal code and district below) is stored as text, it is printed exactly
        /// as stored.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.CIDADEENTRG);
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.TELENTRG);
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.UFENTRG);
        }

        /// <summary>
        /// The two client fields are combined with + before formatting. With string fields this
        /// concatenates them, so a client that has only one of the two filled prints just that one.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.CLI_IE + this.Fatura.CLI_RG);
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text45.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.HRSAIDA));
        }

        /// <summary>
        /// Delivery address assembled as street, comma, house number, a space and the complement,
        /// for example "Rua A, 10 Fundos".
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text5.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.ENDENTRG + ", " + this.Fatura.NRCASAENTRG + " " + this.Fatura.COMPLENTRG));
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.CEPENTRG);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.BAIRROENTRG);
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text27.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.DTSAIDA));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.CODCLI);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text30.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.NOMECLI));
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text29.TextFormat.Format(this.CheckExcelValue(sender, this.Fatura.DTEMISSAO));
        }

        /// <summary>
        /// Same + combination as Text37, applied to the client's two document numbers; only one of
        /// them is normally expected to be filled for a given client.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.CLI_CNPJ + this.Fatura.CLI_CPF);
        }

        /// <summary>
        /// Read through the item's CFOP parent row, so the nature of operation follows the current
        /// item rather than the header.
        /// </summary>
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text50.TextFormat.Format(this.CheckExcelValue(sender, this.FaturaItem.CFOP.NATUREZA));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.FaturaItem.CFOP.CODCFOP);
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Fatura.TIPOES, true);
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:000000}", this.Fatura.CODNOTA);
        }

        /// <summary>
        /// Exact comparison with "S " including the trailing space: a TIPOES value that renders as
        /// "S" without the space does not match, and a space is printed instead of the X mark.
        /// Text57 applies the same rule with "E " for the other box.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Fatura.TIPOES.ToString() == "S " ? "X" : " ", true);
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Fatura.TIPOES.ToString() == "E " ? "X" : " ", true);
        }

        /// <summary>
        /// Groups the item rows by invoice id alone. Its render events drive the page-total sum
        /// used by Text52.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.FaturaItem.IDNFFAT;
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.FaturaItem.CODPROD, true);
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text16.TextFormat.Format(this.CheckExcelValue(sender, this.FaturaItem.DESCRICAO));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text17.TextFormat.Format(this.CheckExcelValue(sender, this.FaturaItem.SITTRIB));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text10.TextFormat.Format(this.CheckExcelValue(sender, this.FaturaItem.QTDETOTAL));
        }

        /// <summary>
        /// Custom format with grouping and two to four decimals, and no forced leading digit before
        /// the decimal point. In an invariant-style culture 1234.5 gives "1,234.50" and 0.12345
        /// gives ".1235"; the actual separators follow the current culture.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:#,###.00##}", this.FaturaItem.PRECOVEND);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text19.TextFormat.Format(this.CheckExcelValue(sender, this.FaturaItem.TOTALITEM));
        }

        /// <summary>
        /// When the lowercased APURAR flag of the item's CFOP row equals the lowercased result of
        /// ToString("n"), the ICMS rate cell is restyled and then disabled. A disabled component is
        /// not rendered, so the rate is left blank for that item.
        /// </summary>
        private void Text1_Conditions(object sender, System.EventArgs e)
        {
            if (this.FaturaItem.CFOP.APURAR.ToString().ToLower() == this.ToString("n").ToLower())
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.FaturaItem.ALIQICMS, true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text2.TextFormat.Format(this.CheckExcelValue(sender, this.FaturaItem.UNIDADE));
        }

        /// <summary>
        /// NRPAGINAS is converted to decimal before the comparison. With a value of 1 or less (a
        /// single-page note, or a missing or zero count) the footer message is disabled and not
        /// printed; with 3 it is shown on each page.
        /// </summary>
        private void Text52_Conditions(object sender, System.EventArgs e)
        {
            if (((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Fatura.NRPAGINAS, typeof(decimal), true))) <= 1)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)(sender)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.IStiFont)(sender)).Font = new System.Drawing.Font("Arial", 8F);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;
            }
        }

        /// <summary>
        /// Returns a designer expression placeholder and marks the value with StoreToPrinted. The
        /// text actually printed is produced later by Text52_GetValue_End, which
        /// GroupHeaderBand2__EndRender installs once the group's sum is complete.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?\r\n\r\n(\"Esta nota fiscal é a página \" +FaturaItem.NRPAGINA+ \" de \"\r\n+ Fatura.NRPAGINAS + \" Total até esta página  \"\r\n+ Sum(FaturaItem.TOTALITEM.ToString(\"N\"))): \" Esta página é continuação da anterior de um total de \"\r\n+ Fatura.NRPAGINAS+ \" páginas \"}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Builds the final footer text. On a page that is not the note's last page, it gives the
        /// page number, the page count and the accumulated sum converted to decimal: with NRPAGINA
        /// 1 and NRPAGINAS 3 it reads "Esta nota fiscal é a página 1 de 3 Total até esta página "
        /// followed by the sum. On the page equal to NRPAGINAS it prints the continuation message
        /// with the page count instead.
        /// </summary>
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text52.TextFormat.Format(this.CheckExcelValue(sender, (this.Fatura.NRPAGINAS != this.FaturaItem.NRPAGINA) ? ("Esta nota fiscal é a página " + this.FaturaItem.NRPAGINA + " de " + this.Fatura.NRPAGINAS + " Total até esta página  " + (decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text52_Sum)).GetValue(), typeof(decimal), true)))
                : " Esta página é continuação da anterior de um total de " + this.Fatura.NRPAGINAS + " páginas "));
        }

        /// <summary>
        /// Opens the report dictionary's data connections when the form's first button is clicked.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Resets the running sum and blanks Text52 when the group begins. Without this, totals
        /// from the previous invoice would carry into the next note's footer.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text52_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text52)).TextValue = "";
        }

        /// <summary>
        /// Swaps Text52's value source for Text52_GetValue_End, so the deferred footer text is
        /// evaluated after every item of the group has been added to the sum.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text52)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
        }

        /// <summary>
        /// Adds the current item's TOTALITEM to the running sum on each Rendering event of the
        /// group header. It is passed as its "N"-formatted string, and Text52_GetValue_End later
        /// converts the aggregate result to decimal.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text52_Sum)).CalcItem(this.FaturaItem.TOTALITEM.ToString("N"));
        }
        #endregion
        #endregion
    }
}
