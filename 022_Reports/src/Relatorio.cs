/*
 * Event handlers for a Stimulsoft report that lists per-company invoice quantities from the
 * QtdeNotas source and a Financeiro breakdown, with a year parameter chosen on a form. Text cells
 * read fields of the current row, while totals follow a fixed cycle: a group header's BeginRender
 * resets the aggregate services and clears the text, each data row's Rendering event feeds them,
 * and EndRender binds a delegate that formats the finished value. The Ano button writes AnoParam
 * and reconnects the dictionary so the data is read again.
 */
#pragma warning disable 1591

namespace Reports {
    
    
    public partial class Relatório : Stimulsoft.Report.StiReport {
        
        /// <summary>
        /// Title text: the fixed heading followed by AnoParam, converted through ToString with the
        /// sender component.
        /// </summary>
        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ("Notas Fiscais Eletrônicas Emitidas - Ano " 
                        + ToString(sender, AnoParam, true));
        }
        
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ("Emissão: " 
                        + ToString(sender, Time, true));
        }
        
        /// <summary>
        /// Shades odd-numbered rows only, so rows 1, 3 and 5 get a Linen background and rows 2 and
        /// 4 keep their own brush. The component is also forced enabled.
        /// </summary>
        private void DataBand1_Conditions(object sender, System.EventArgs e) {
            if (((Line & 1) 
                        == 1)) {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ToString(sender, QtdeNotas.IDEMPRESA, true);
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ToString(sender, QtdeNotas.INATIVO, true);
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ToString(sender, QtdeNotas.RAZAOSOCIAL, true);
        }
        
        /// <summary>
        /// Runs the raw QTDETOTAL value through CheckExcelValue, then formats it with the
        /// component's own TextFormat.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = Text32.TextFormat.Format(CheckExcelValue(sender, QtdeNotas.QTDETOTAL));
        }
        
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = ToString(sender, QtdeNotas.FANTASIA, true);
        }
        
        /// <summary>
        /// The total is not known while this row renders, so a placeholder expression is stored
        /// with StoreToPrinted set. The real text comes later from Text71_GetValue_End, which
        /// GroupHeaderBand4__EndRender binds.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(DataBand1,QtdeNotas.QTDETOTAL)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Reads the accumulated Text71_Sum result, converts it to decimal with ChangeType, and
        /// formats it the same way as the per-row cells.
        /// </summary>
        public string Text71_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return Text71.TextFormat.Format(CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text71_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Qtde Total";
        }
        
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "Clientes";
        }
        
        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e) {
            e.Value = "#%#{Count(DataBand1,QtdeNotas.IDEMPRESA)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Same deferred pattern as Text71, but the aggregate is a row count, converted to long.
        /// </summary>
        public string Text98_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
            return Text98.TextFormat.Format(CheckExcelValue(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text98_Count)).GetValue(), typeof(long), true)))));
        }
        
        /// <summary>
        /// The Anual component prints only when the chkResumoAnual box is checked.
        /// </summary>
        public void Anual_BeforePrint(object sender, System.EventArgs e) {
            ((Stimulsoft.Report.Components.StiComponent)(this.Anual)).Enabled = this.chkResumoAnual.Checked;
        }
        
        /// <summary>
        /// The year is the Ano value formatted as a four-digit year string. AnoParam must be set
        /// before Connect, or the reloaded data would still use the old year.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e) {
            this.AnoParam = this.Ano.Value.ToString("yyyy");
            this.Dictionary.Connect();
        }
        
        /// <summary>
        /// Connects the data dictionary first, then copies the company's CNPJ into the report
        /// variable.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e) {
            base.Dictionary.Connect();
            this.CNPJ = this.Empresa.CNPJ;
        }
        
        /// <summary>
        /// Resets all four aggregates and blanks their text at the start of each group, so totals
        /// never carry over from the previous group.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e) {
            this.Text85_Sum.Init();
            this.Text85.TextValue = "";
            this.Text87_Sum.Init();
            this.Text87.TextValue = "";
            this.Text84_Sum.Init();
            this.Text84.TextValue = "";
            this.Text96_Count.Init();
            this.Text96.TextValue = "";
        }
        
        /// <summary>
        /// Runs after the group's rows have been fed in, so each End delegate formats a complete
        /// total.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e) {
            this.Text85.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text85_GetValue_End));
            this.Text87.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text87_GetValue_End));
            this.Text84.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text84_GetValue_End));
            this.Text96.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text96_GetValue_End));
        }
        
        /// <summary>
        /// Same reset as GroupHeaderBand2, for the sum and count shown in the QtdeNotas group.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e) {
            this.Text71_Sum.Init();
            this.Text71.TextValue = "";
            this.Text98_Count.Init();
            this.Text98.TextValue = "";
        }
        
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e) {
            this.Text71.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text71_GetValue_End));
            this.Text98.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text98_GetValue_End));
        }
        
        /// <summary>
        /// Adds the current Financeiro row to each running sum. The count receives null because it
        /// only tallies rows, not a value.
        /// </summary>
        public void DataBand2__Rendering(object sender, System.EventArgs e) {
            this.Text85_Sum.CalcItem(Financeiro.VLR_MENSALIDADE);
            this.Text87_Sum.CalcItem(Financeiro.QTDE_NOTAS_MENSALIDADE);
            this.Text84_Sum.CalcItem(Financeiro.QTDETOTAL);
            this.Text96_Count.CalcItem(null);
        }
        
        /// <summary>
        /// Feeds each QtdeNotas row into the sum and count read by Text71_GetValue_End and
        /// Text98_GetValue_End.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e) {
            this.Text71_Sum.CalcItem(QtdeNotas.QTDETOTAL);
            this.Text98_Count.CalcItem(null);
        }
        
        /// <summary>
        /// Binds the final-value delegates for Text43 and Text30 when this band finishes rendering.
        /// </summary>
        public void RelatórioWordsToEnd__EndRender(object sender, System.EventArgs e) {
            this.Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
            this.Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
        }
    }
}

#pragma warning restore 1591
