/*
 * Lays out a printed invoice report over three data sources: Fatura header rows, FaturaItem line
 * rows and CFOP rows. Each text component gets its value from a GetValue handler that reads the
 * current row, and the handlers run while the report renders. Header totals appear only on the
 * item page whose NRPAGINA equals the header's NRPAGINAS; other pages show "XXXXX". The Text52
 * footer line is rendered first as a placeholder. Handlers on GroupHeaderBand2 then reset,
 * accumulate and finally resolve it through Text52_GetValue_End, so those handlers must run in
 * begin, rendering, end order.
 */
namespace Reports {
    public partial class NotaFiscal : Stimulsoft.Report.StiReport {

        /// <summary>
        /// Data relations between the sources; their keys and columns are set where the components
        /// are built.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentFatura1;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentCFOP;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentFatura;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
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
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text22;
        /// <summary>
        /// Interaction settings attached to the page footer band.
        /// </summary>
        public Stimulsoft.Report.Components.StiInteraction PageFooterBand1_Interaction;
        /// <summary>
        /// Data band over Fatura rows; its children (GroupHeaderBand1, Container2, Data1 and their
        /// texts) are filled per invoice header row.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataFatura;
        /// <summary>
        /// Group header whose condition, from GroupHeaderBand1__GetValue, starts a new group for
        /// each invoice and page pair.
        /// </summary>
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
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiContainer Container2;
        public Stimulsoft.Report.Components.StiDataBand Data1;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text17;
        /// <summary>
        /// Group header keyed only on FaturaItem.IDNFFAT; its render handlers drive the Text52
        /// running total.
        /// </summary>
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
        /// <summary>
        /// Footer band holding Text52, the per-page running total line.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text52;
        /// <summary>
        /// Sum accumulator behind Text52: Init clears it, CalcItem adds one value, and GetValue
        /// returns the total so far.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        /// <summary>
        /// Watermark drawn on Page1.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog form with the CodNota text box, two buttons and two labels; only ButtonControl1
        /// has a handler here.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodNota;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        /// <summary>
        /// Printer settings applied when the report is printed.
        /// </summary>
        public Stimulsoft.Report.Print.StiPrinterSettings NotaFiscal_PrinterSettings;

				/// <summary>
				/// Every component field stays null until InitializeComponent creates and wires it,
				/// so no handler may run before the constructor finishes.
				/// </summary>
				public NotaFiscal() {
					this.InitializeComponent();
				}

			#region StiReport Event Handlers

				/// <summary>
				/// Most handlers here share one shape: read a column of the current row, pass it
				/// through CheckExcelValue, then format it with the component's own TextFormat.
				/// </summary>
				public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Fatura.CONTAFRETE));
				}

				public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text26.TextFormat.Format(CheckExcelValue(sender, Fatura.PLACATRANS));
				}

				public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Fatura.CNPJTRANS));
				}

				public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text28.TextFormat.Format(CheckExcelValue(sender, Fatura.UFTRANS));
				}

				public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text33.TextFormat.Format(CheckExcelValue(sender, Fatura.ENDTRANS));
				}

				public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text35.TextFormat.Format(CheckExcelValue(sender, Fatura.CIDADETRANS));
				}

				public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text39.TextFormat.Format(CheckExcelValue(sender, Fatura.IETRANS));
				}

				public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text40.TextFormat.Format(CheckExcelValue(sender, Fatura.QTDEFRETE));
				}

				public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text41.TextFormat.Format(CheckExcelValue(sender, Fatura.ESPECIEFRETE));
				}

				public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text42.TextFormat.Format(CheckExcelValue(sender, Fatura.MARCAFRETE));
				}

				public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text43.TextFormat.Format(CheckExcelValue(sender, Fatura.NRFRETE));
				}

				public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text44.TextFormat.Format(CheckExcelValue(sender, Fatura.PESOBRUTOFRETE));
				}

				public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, Fatura.PESOLIQFRETE));
				}

				public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Formats with a custom numeric pattern of six zeros; the handlers below that
				    // use string.Format("{0:000000}") skip CheckExcelValue and the component's
				    // TextFormat.
				    e.Value = string.Format("{0:000000}", @Fatura.OBSNOTA);
				}

				public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Joins the carrier code and name with " - ", so code 12 and name "Alfa" print
				    // as "12 - Alfa".
				    e.Value = Text3.TextFormat.Format(CheckExcelValue(sender, @Fatura.CODTRANS + " - " + @Fatura.RAZAOTRANS));
				}

				public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Totals print only on the last page of an invoice. With NRPAGINAS 3, items on
				    // pages 1 and 2 show "XXXXX" and page 3 shows TOTVLRICMS with the
				    // culture-dependent "N" format, two decimals with group separators. Text8
				    // through Text22 below repeat this rule for the other totals.
				    e.Value = Text4.TextFormat.Format(CheckExcelValue(sender,(Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLRICMS.ToString("N"))));
				}

				public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTBASEICMSSUBST.ToString("N"))));
				}

				public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLRICMSSUBST.ToString("N"))));
				}

				public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text12.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLRMERCADORIAS.ToString("N"))));
				}

				public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTBASEICMS.ToString("N"))));
				}

				public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLRFRETE.ToString("N"))));
				}

				public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLROUTRASDESP.ToString("N"))));
				}

				public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text24.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLRIPI.ToString("N"))));
				}

				public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // The invoice grand total, following the same last-page rule as the other
				    // totals.
				    e.Value = Text25.TextFormat.Format(CheckExcelValue(sender,(Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLRNOTA.ToString("N")) ));
				}

				public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, (Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? "XXXXX" : Fatura.TOTVLRSEGURO.ToString("N"))));
				}

				public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
				    // Builds a composite group key from the invoice id and item page number, e.g.
				    // IDNFFAT 42 and NRPAGINA 2 give "42:2". A new group header, and so a new page
				    // section, starts whenever either part changes.
				    e.Value = (FaturaItem.IDNFFAT.ToString()+":"+FaturaItem.NRPAGINA.ToString());
				}

				public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @Fatura.CIDADEENTRG);
				}

				public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @Fatura.TELENTRG);
				}

				public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @Fatura.UFENTRG);
				}

				public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Concatenates the client's IE and RG into one string before formatting, so
				    // one field shows both.
				    e.Value = string.Format("{0:000000}", @Fatura.CLI_IE + @Fatura.CLI_RG);
				}

				public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, Fatura.HRSAIDA));
				}

				public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Builds the delivery address as "street, number complement", e.g. "Rua A",
				    // "10", "fundos" give "Rua A, 10 fundos".
				    e.Value = Text5.TextFormat.Format(CheckExcelValue(sender, @Fatura.ENDENTRG + ", " + @Fatura.NRCASAENTRG + " " + @Fatura.COMPLENTRG));
				}

				public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @Fatura.CEPENTRG);
				}

				public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @Fatura.BAIRROENTRG);
				}

				public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text27.TextFormat.Format(CheckExcelValue(sender, Fatura.DTSAIDA));
				}

				public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @Fatura.CODCLI);
				}

				public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text30.TextFormat.Format(CheckExcelValue(sender, Fatura.NOMECLI));
				}

				public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, Fatura.DTEMISSAO));
				}

				public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Concatenates the client's CNPJ and CPF into one field, as Text37 does for IE
				    // and RG.
				    e.Value = string.Format("{0:000000}", @Fatura.CLI_CNPJ + @Fatura.CLI_CPF);
				}

				public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Marks the exit box with "X" only when TIPOES as text equals "S " with a
				    // trailing space. A value of "S" without the space leaves it blank.
				    e.Value = ToString(sender, @Fatura.TIPOES.ToString()=="S " ?"X" :" ", true);
				}

				public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Marks the entry box the same way, matching only "E " with a trailing space.
				    e.Value = ToString(sender, @Fatura.TIPOES.ToString()=="E " ?"X" :" ", true);
				}

				public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Prints the raw TIPOES value beside the two check marks.
				    e.Value = ToString(sender, @Fatura.TIPOES, true);
				}

				public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Text53 and Text47 both print CODNOTA, so the note number appears in two
				    // places on the page.
				    e.Value = string.Format("{0:000000}", @Fatura.CODNOTA);
				}

				public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @Fatura.CODNOTA);
				}

				public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = string.Format("{0:000000}", @CFOP.CODCFOP);
				}

				public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Constant label; it reads no data column.
				    e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, "Vendas"));
				}

				public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e) {
				    // Groups items by invoice only, so the Text52 sum spans every page of one
				    // invoice rather than one page.
				    e.Value = FaturaItem.IDNFFAT;
				}

				public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Product code, passed through ToString instead of the component's TextFormat.
				    e.Value = ToString(sender, @FaturaItem.CODPROD, true);
				}

				public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, FaturaItem.DESCRICAO));
				}

				public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, FaturaItem.QTDETOTAL));
				}

				public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text7.TextFormat.Format(CheckExcelValue(sender, FaturaItem.PRECOVEND));
				}

				public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, FaturaItem.TOTALITEM));
				}

				public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    // Item ICMS rate, passed through ToString like the product code.
				    e.Value = ToString(sender, @FaturaItem.ALIQICMS, true);
				}

				public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text2.TextFormat.Format(CheckExcelValue(sender, FaturaItem.UNIDADE));
				}

				public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = Text55.TextFormat.Format(CheckExcelValue(sender, FaturaItem.SITTRIB));
				}

				/// <summary>
				/// Conditional formatting for Text52. When NRPAGINAS converts to 1 or less, it
				/// restyles the component and disables it, so a single-page invoice prints no
				/// running total line.
				/// </summary>
				private void Text52_Conditions(object sender, System.EventArgs e) {
				    // ChangeType converts the page count to decimal before the comparison; a page
				    // count of exactly 1 takes the branch.
				    if((decimal)ChangeType(@Fatura.NRPAGINAS, typeof(decimal), true) <= 1m) {
				        ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0))));
				        ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
				        ((Stimulsoft.Report.Components.IStiFont)sender).Font = new System.Drawing.Font("Arial", 8f);
				        ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = false;
				    }
				}

				/// <summary>
				/// The value set here is a placeholder expression string and not the final text.
				/// StoreToPrinted keeps the rendered component so the text installed at
				/// GroupHeaderBand2's end can replace it once the sum is known.
				/// </summary>
				public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
				    e.Value = "#%#{Fatura.NRPAGINAS != FaturaItem.NRPAGINA ?\r\n\r\n(\"Esta nota fiscal é a página \" +FaturaItem.NRPAGINA+ \" de \"\r\n+ Fatura.NRPAGINAS + \" Total até esta página  \"\r\n+ Sum(FaturaItem.TOTALITEM.ToString(\"N\"))): \" Esta página é continuação da anterior de um total de \"\r\n+ Fatura.NRPAGINAS+ \" páginas \"}";

				    e.StoreToPrinted = true;
				}

				/// <summary>
				/// Produces Text52's final text after the group ends. On non-final pages it reports
				/// the page and the sum accumulated so far: NRPAGINA 1 of NRPAGINAS 3 with a sum of
				/// 150 gives "Esta nota fiscal é a página 1 de 3 Total até esta página  150". On
				/// the page where NRPAGINA equals NRPAGINAS it prints the continuation message with
				/// the page count.
				/// </summary>
				public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
				    return Text52.TextFormat.Format(CheckExcelValue(@sender,Fatura.NRPAGINAS != FaturaItem.NRPAGINA ? 
                    "Esta nota fiscal é a página "  
                    + FaturaItem.NRPAGINA + " de "
                    + Fatura.NRPAGINAS + " Total até esta página  "
                    + (decimal)ChangeType(Text52_Sum.GetValue() ,typeof(decimal),true)
                    
                    : " Esta página é continuação da anterior de um total de "+ Fatura.NRPAGINAS+ " páginas "));
				}

				/// <summary>
				/// Connects the report dictionary's data sources when the dialog's first button is
				/// clicked.
				/// </summary>
				public void ButtonControl1_Click(object sender, System.EventArgs e) {
				    Dictionary.Connect();
				}

				/// <summary>
				/// Runs first for each GroupHeaderBand2 group. It resets the accumulator and clears
				/// Text52 so no total carries over from the previous invoice.
				/// </summary>
				public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e) {
				    Text52_Sum.Init();
				    Text52.TextValue = "";
				}

				/// <summary>
				/// Runs after the group. It swaps Text52's text source to Text52_GetValue_End so
				/// the stored placeholder is resolved with the finished sum.
				/// </summary>
				public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e) {
				    Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
				}

				/// <summary>
				/// Adds the current item's TOTALITEM to the sum as an "N" formatted string.
				/// Text52_GetValue_End converts the total back to decimal with ChangeType.
				/// </summary>
				public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e) {
				    Text52_Sum.CalcItem(FaturaItem.TOTALITEM.ToString("N"));
				}
			#endregion

        /// <summary>
        /// Data source objects the handlers read rows from: Fatura for invoice headers, FaturaItem
        /// for lines and CFOP for fiscal operation codes.
        /// </summary>
        public NotaFiscal.FaturaDataSource Fatura;
        public NotaFiscal.FaturaItemDataSource FaturaItem;
        public NotaFiscal.CFOPDataSource CFOP;
    }
}
