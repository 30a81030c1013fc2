/*
 * Supplies the values for a Stimulsoft report that prints invoice pages, and the one dialog action
 * it needs. Each GetValue handler fills one text box: header, carrier and delivery fields come
 * from the current Fatura record, and item rows and their CFOP data come from FaturaItem. The
 * money totals are printed only on the final page of an invoice; earlier pages show a mask
 * instead. Text52 carries a page note with a running item total, which GroupHeaderBand2 manages:
 * its events reset the Text52_Sum aggregate, add items to it, and then give Text52 a delegate that
 * builds the final text from the sum.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    
    public partial class NotaFiscal : Stimulsoft.Report.StiReport
    {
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
        /// Accumulator behind Text52. Init in GroupHeaderBand2__BeginRender resets it, CalcItem in
        /// GroupHeaderBand2__Rendering adds to it, and GetValue in Text52_GetValue_End reads the
        /// result, so these three events share its state.
        /// </summary>
        public StiSumDecimalFunctionService Text52_Sum;
        
        public StiWatermark Page1_Watermark;
        
        public StiForm Form1;
        
        public StiTextBoxControl CodNota;
        
        public StiButtonControl ButtonControl1;
        
        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl3;
        
        public StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Print.StiPrinterSettings NotaFiscal_PrinterSettings;

		/// <summary>
		/// Header record of the invoice being printed; its fields are read directly by most
		/// handlers below.
		/// </summary>
		public FaturaDataSource Fatura;

		/// <summary>
		/// Current item row; its NRPAGINA is compared with Fatura.NRPAGINAS to decide whether
		/// totals are shown.
		/// </summary>
		public FaturaItemDataSource FaturaItem;

		public CFOPDataSource CFOP;

		public NotaFiscal()
        {
            this.InitializeComponent();
        }

    public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Shows the total only when the current item's page number equals the invoice's page count, which
// means on the last page. With NRPAGINAS 3 and NRPAGINA 1 the box shows thirteen X's; with
// NRPAGINA 3 it shows the value in "N" format, for example 1234.5 as "1,234.50" under an English
// culture. The handlers for the other totals down to Text25 repeat this rule.
e.Value = Text4.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRICMS.ToString("N") ));

#endregion Event
        }

    public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text8.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTBASEICMSSUBST.ToString("N") ));

#endregion Event
        }

    public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text9.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRICMSSUBST.ToString("N") ));

#endregion Event
        }

    public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text12.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRMERCADORIAS.ToString("N") ));

#endregion Event
        }

    public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text15.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTBASEICMS.ToString("N") ));

#endregion Event
        }

    public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text20.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRFRETE.ToString("N") ));

#endregion Event
        }

    public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text22.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRSEGURO.ToString("N") ));

#endregion Event
        }

    public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text23.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLROUTRASDESP.ToString("N") ));

#endregion Event
        }

    public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text24.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRIPI.ToString("N") ));

#endregion Event
        }

    public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text25.TextFormat.Format(CheckExcelValue( sender, Fatura.NRPAGINAS  != FaturaItem.NRPAGINA ? "XXXXXXXXXXXXX" : Fatura.TOTVLRNOTA.ToString("N") ));

#endregion Event
        }

    public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Joins the carrier code and name with " - "; in C# string concatenation a null part becomes empty
// text, so a missing code still leaves the separator before the name.
e.Value = Text3.TextFormat.Format(CheckExcelValue( sender, Fatura.CODTRANS +" - "+ Fatura.RAZAOTRANS ));

#endregion Event
        }

    public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text18.TextFormat.Format(CheckExcelValue( sender, Fatura.CONTAFRETE ));

#endregion Event
        }

    public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text26.TextFormat.Format(CheckExcelValue( sender, Fatura.PLACATRANS ));

#endregion Event
        }

    public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text31.TextFormat.Format(CheckExcelValue( sender, Fatura.CNPJTRANS ));

#endregion Event
        }

    public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text28.TextFormat.Format(CheckExcelValue( sender, Fatura.UFTRANS ));

#endregion Event
        }

    public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text33.TextFormat.Format(CheckExcelValue( sender, Fatura.ENDTRANS ));

#endregion Event
        }

    public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text35.TextFormat.Format(CheckExcelValue( sender, Fatura.CIDADETRANS ));

#endregion Event
        }

    public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text39.TextFormat.Format(CheckExcelValue( sender, Fatura.IETRANS ));

#endregion Event
        }

    public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text40.TextFormat.Format(CheckExcelValue( sender, Fatura.QTDEFRETE ));

#endregion Event
        }

    public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text41.TextFormat.Format(CheckExcelValue( sender, Fatura.ESPECIEFRETE ));

#endregion Event
        }

    public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text42.TextFormat.Format(CheckExcelValue( sender, Fatura.MARCAFRETE ));

#endregion Event
        }

    public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text43.TextFormat.Format(CheckExcelValue( sender, Fatura.NRFRETE ));

#endregion Event
        }

    public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text44.TextFormat.Format(CheckExcelValue( sender, Fatura.PESOBRUTOFRETE ));

#endregion Event
        }

    public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text46.TextFormat.Format(CheckExcelValue( sender, Fatura.PESOLIQFRETE ));

#endregion Event
        }

    public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Bypasses TextFormat and CheckExcelValue. The "000000" pattern zero-pads a numeric value to six
// digits, so 42 prints as "000042". A string value is printed unchanged, because strings ignore
// numeric format patterns.
e.Value = string.Format("{0:000000}", Fatura.CODNOTA);

#endregion Event
        }

    public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
#region Event

// Group key that combines the invoice id and the page number, for example "15:2". A new group
// starts whenever either value changes, so each printed invoice page gets its own header.
e.Value = (object)(FaturaItem.IDNFFAT.ToString() +":"+ FaturaItem.NRPAGINA.ToString());

#endregion Event
        }

    public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Uses the same six-digit pattern as the note number, but the pattern only pads numeric values.
// String values such as a city, phone or state print unchanged.
e.Value = string.Format("{0:000000}", Fatura.CIDADEENTRG);

#endregion Event
        }

    public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = string.Format("{0:000000}", Fatura.TELENTRG);

#endregion Event
        }

    public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = string.Format("{0:000000}", Fatura.UFENTRG);

#endregion Event
        }

    public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Both identifier fields are combined with + before formatting. If they are strings, whichever one
// is filled appears on its own when the other is empty.
e.Value = string.Format("{0:000000}", Fatura.CLI_IE + Fatura.CLI_RG);

#endregion Event
        }

    public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text45.TextFormat.Format(CheckExcelValue( sender, Fatura.HRSAIDA ));

#endregion Event
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Builds the delivery line as street, comma, house number and complement; an empty complement
// leaves a trailing space.
e.Value = Text5.TextFormat.Format(CheckExcelValue( sender, Fatura.ENDENTRG + ", " + Fatura.NRCASAENTRG  + " " + Fatura.COMPLENTRG  ));

#endregion Event
        }

    public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = string.Format("{0:000000}", Fatura.CEPENTRG);

#endregion Event
        }

    public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = string.Format("{0:000000}", Fatura.BAIRROENTRG);

#endregion Event
        }

    public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text27.TextFormat.Format(CheckExcelValue( sender, Fatura.DTSAIDA ));

#endregion Event
        }

    public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = string.Format("{0:000000}", Fatura.CODCLI);

#endregion Event
        }

    public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text30.TextFormat.Format(CheckExcelValue( sender, Fatura.NOMECLI ));

#endregion Event
        }

    public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text29.TextFormat.Format(CheckExcelValue( sender, Fatura.DTEMISSAO ));

#endregion Event
        }

    public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Combines the company and personal tax identifiers the same way as Text37, so one box serves
// either kind of client.
e.Value = string.Format("{0:000000}", Fatura.CLI_CNPJ + Fatura.CLI_CPF);

#endregion Event
        }

    public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Reads the nature description from the CFOP row linked to the current item rather than from the
// item itself.
e.Value = Text50.TextFormat.Format(CheckExcelValue( sender, FaturaItem.CFOP.NATUREZA ));

#endregion Event
        }

    public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = string.Format("{0:000000}", FaturaItem.CFOP.CODCFOP);

#endregion Event
        }

    public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Marks the box with "X" only when TIPOES converts to exactly "S " with a trailing space; a plain
// "S" does not match and the box stays blank. Text49 applies the same exact comparison against "E
// ".
e.Value = ToString(sender, (Fatura.TIPOES.ToString() == "S " ? "X" : " "), true);

#endregion Event
        }

    public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = ToString(sender, (Fatura.TIPOES.ToString() == "E "? "X" : " "), true);

#endregion Event
        }

    public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// Prints the raw TIPOES value, unlike the two boxes above, which reduce it to a mark.
e.Value = ToString(sender, Fatura.TIPOES, true);

#endregion Event
        }

    public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = string.Format("{0:000000}", Fatura.CODNOTA);

#endregion Event
        }

    public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
#region Event

// Groups by invoice id alone, so this group spans all pages of one invoice. Its events drive the
// Text52 running total.
e.Value = (object)FaturaItem.IDNFFAT;

#endregion Event
        }

    public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// ToString with its last argument true converts the barcode to text rather than applying
// TextFormat through CheckExcelValue.
e.Value = ToString(sender, FaturaItem.CODBARRA, true);

#endregion Event
        }

    public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text16.TextFormat.Format(CheckExcelValue( sender, FaturaItem.DESCRICAO ));

#endregion Event
        }

    public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text10.TextFormat.Format(CheckExcelValue( sender, FaturaItem.QTDETOTAL ));

#endregion Event
        }

    public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text7.TextFormat.Format(CheckExcelValue( sender, FaturaItem.PRECOVEND ));

#endregion Event
        }

    public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text19.TextFormat.Format(CheckExcelValue( sender, FaturaItem.TOTALITEM ));

#endregion Event
        }

    public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

// The ICMS rate goes through ToString instead of the text box format, so it prints in the value's
// default text form.
e.Value = ToString(sender,FaturaItem.ALIQICMS, true);

#endregion Event
        }

    public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text2.TextFormat.Format(CheckExcelValue( sender, FaturaItem.UNIDADE ));

#endregion Event
        }

    public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event

e.Value = Text55.TextFormat.Format(CheckExcelValue( sender, FaturaItem.SITTRIB ));

#endregion Event
        }

    private void Text52_Conditions(object sender, System.EventArgs e)
        {
#region Event
// Converts the page count to decimal and, when the invoice has at most one page (for example
// NRPAGINAS 1), disables Text52 so no page note appears. The same condition also sets red text on
// a transparent background in Arial 8. With NRPAGINAS 2 or more this block is skipped and Text52
// prints with its designed style.
if ((decimal)ChangeType(Fatura.NRPAGINAS, typeof(decimal), true) <= 1)
{
    ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
    ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
    ((IStiFont)sender).Font = new System.Drawing.Font("Arial", 8F);
    ((StiComponent)sender).Enabled = false;
}

#endregion Event
        }

    public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
#region Event
                // Stores the expression text as the initial value. StoreToPrinted keeps the
                // component open for later processing, and the text actually shown is replaced
                // through the delegate set in GroupHeaderBand2__EndRender.
                e.Value = "#%#{Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?\r\n\r\n(\"Esta nota fiscal é a página \" +FaturaItem.NRPAGINA+ \" de \"\r\n+ Fatura.NRPAGINAS + \" Total até esta página  \"\r\n+ Sum(FaturaItem.TOTALITEM.ToString(\"N\"))): \" Esta página é continuação da anterior de um total de \"\r\n+ Fatura.NRPAGINAS+ \" páginas \"}";
e.StoreToPrinted = true;

#endregion Event
        }
        public string Text52_GetValue_End(StiComponent sender)
        {
#region Event

// Builds the final note once the sum is complete. On a page that is not the last, for example page
// 1 of 3 with items totalling 1500, it reads "Esta nota fiscal é a página 1 de 3 Total até esta
// página  1500". On the last page it prints the continuation sentence with the page count instead.
// The sum is converted to decimal and concatenated without number formatting.
return Text52.TextFormat.Format(CheckExcelValue( sender,Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?("Esta nota fiscal é a página " +FaturaItem.NRPAGINA+ " de "+ Fatura.NRPAGINAS + " Total até esta página  "+ (decimal)ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)): " Esta página é continuação da anterior de um total de "+ Fatura.NRPAGINAS+ " páginas " ));

#endregion Event
        }

    public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
#region Event

// Runs when the first dialog button is pressed and connects the report dictionary's data, so the
// data sources can be read when the report renders.
this.Dictionary.Connect();

#endregion Event
        }

    public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
#region Event
// Starts each invoice group with an empty accumulator and a blank Text52, so one invoice's item
// total never carries into the next.
Text52_Sum.Init();
 Text52.TextValue = "";

#endregion Event
        }

    public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
#region Event
    // Hands Text52 a delegate rather than a value, so its text is produced by Text52_GetValue_End
    // after the group's items have been added to the sum.
    Text52.SetText(new StiGetValue(Text52_GetValue_End));

#endregion Event
        }

    public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
#region Event

// Adds the current item's total to the accumulator as "N"-formatted text; this must happen between
// the Init above and the end-of-group delegate for the note to show the right amount.
Text52_Sum.CalcItem(FaturaItem.TOTALITEM.ToString("N"));

#endregion Event
        }
    }
}
