/*
 * Event handlers for a Stimulsoft report that copy lookup selections into text fields and keep
 * running totals for three bands. Each band has its own count and seven sums, and each set goes
 * through the same three steps. BeginRender resets the aggregates and blanks their boxes.
 * Rendering adds the current Cliente row. EndRender gives each box a delegate that yields its
 * total. A last handler binds Text6 in the same deferred way.
 */
using Reports;
using Stimulsoft.Controls;
using Stimulsoft.Base;
using Stimulsoft.Base.Localization;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Export;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {

        #region Events Handlers
        /// <summary>
        /// Copies the key of the chosen lookup row into CodFormDe as text, so what lands there is
        /// whatever ToString gives for that key.
        /// </summary>
        public void LkpCodFormDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CodFormDe.Text = this.LkpCodFormDe.SelectedKey.ToString();
        }
        /// <summary>
        /// Same pattern as the handler above, writing the key of LkpCodFormAte into CodFormAte.
        /// </summary>
        public void LkpCodFormAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CodFormAte.Text = this.LkpCodFormAte.SelectedKey.ToString();
        }
        /// <summary>
        /// Runs when the band starts, before its Rendering calls. Init zeroes the count and each
        /// sum so a new group starts from nothing; without it, totals from the previous group would
        /// roll into this one.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text1_Count.Init();
            // Each box is blanked as its aggregate is reset, so it does not keep an earlier total
            // before EndRender binds it again.
            this.Text1.TextValue = "";
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
            this.Text25_Sum.Init();
            this.Text25.TextValue = "";
            this.Text38_Sum.Init();
            this.Text38.TextValue = "";
            this.Text39_Sum.Init();
            this.Text39.TextValue = "";
            this.Text40_Sum.Init();
            this.Text40.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text42_Sum.Init();
            this.Text42.TextValue = "";
        }
        /// <summary>
        /// SetText stores a delegate to the matching Text*_GetValue_End method rather than a fixed
        /// string, so each box's text is fetched through that method after this band's Rendering
        /// calls have filled the aggregates.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
            this.Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
            this.Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
            this.Text38.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text38_GetValue_End));
            this.Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text39_GetValue_End));
            this.Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text40_GetValue_End));
            this.Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
            this.Text42.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text42_GetValue_End));
        }
        /// <summary>
        /// Same reset as GroupHeaderBand1__BeginRender, applied to the Text51 to Text58 set that
        /// GroupHeader1__Rendering fills.
        /// </summary>
        public void GroupHeader1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text51_Count.Init();
            this.Text51.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text53_Sum.Init();
            this.Text53.TextValue = "";
            this.Text54_Sum.Init();
            this.Text54.TextValue = "";
            this.Text55_Sum.Init();
            this.Text55.TextValue = "";
            this.Text56_Sum.Init();
            this.Text56.TextValue = "";
            this.Text57_Sum.Init();
            this.Text57.TextValue = "";
            this.Text58_Sum.Init();
            this.Text58.TextValue = "";
        }
        /// <summary>
        /// Binds Text51 to Text58 to their end-value methods, closing the cycle opened by
        /// GroupHeader1__BeginRender.
        /// </summary>
        public void GroupHeader1__EndRender(object sender, System.EventArgs e)
        {
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
            this.Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text53_GetValue_End));
            this.Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text54_GetValue_End));
            this.Text55.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text55_GetValue_End));
            this.Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
            this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
            this.Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
        }
        /// <summary>
        /// Resets the Text12, Text18, Text37 and Text43 to Text47 aggregates that
        /// DataBand1__Rendering adds into.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text18_Sum.Init();
            this.Text18.TextValue = "";
            this.Text37_Sum.Init();
            this.Text37.TextValue = "";
            this.Text43_Sum.Init();
            this.Text43.TextValue = "";
            this.Text44_Sum.Init();
            this.Text44.TextValue = "";
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
        }
        /// <summary>
        /// Binds each DataBand1 total box to its end-value delegate, in the same way as the two
        /// group handlers.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.Text18.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
            this.Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
            this.Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
            this.Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));
            this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
            this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
        }
        /// <summary>
        /// Each call adds the current Cliente row to this band's set. For example, three calls with
        /// TOTVLRNOTA of 10, 20 and 5 since the last BeginRender leave Text21_Sum at 35 and
        /// Text1_Count at 3.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // A count needs no value, so null is passed; each call raises it by one.
            this.Text1_Count.CalcItem(null);
            this.Text21_Sum.CalcItem(Cliente.TOTVLRNOTA);
            this.Text25_Sum.CalcItem(Cliente.TOTVLRICMS);
            this.Text38_Sum.CalcItem(Cliente.TOTVLRICMSSUBST);
            this.Text39_Sum.CalcItem(Cliente.TOTVLRIPI);
            this.Text40_Sum.CalcItem(Cliente.TOTVLRISS);
            this.Text41_Sum.CalcItem(Cliente.TOTVLRACRES);
            this.Text42_Sum.CalcItem(Cliente.TOTVLRDESC);
        }
        /// <summary>
        /// Feeds the Text52 to Text58 sums with the same seven Cliente fields, in the same order,
        /// as GroupHeaderBand1__Rendering. Only the target aggregates differ.
        /// </summary>
        public void GroupHeader1__Rendering(object sender, System.EventArgs e)
        {
            this.Text51_Count.CalcItem(null);
            this.Text52_Sum.CalcItem(Cliente.TOTVLRNOTA);
            this.Text53_Sum.CalcItem(Cliente.TOTVLRICMS);
            this.Text54_Sum.CalcItem(Cliente.TOTVLRICMSSUBST);
            this.Text55_Sum.CalcItem(Cliente.TOTVLRIPI);
            this.Text56_Sum.CalcItem(Cliente.TOTVLRISS);
            this.Text57_Sum.CalcItem(Cliente.TOTVLRACRES);
            this.Text58_Sum.CalcItem(Cliente.TOTVLRDESC);
        }
        /// <summary>
        /// The field-to-aggregate pairing mirrors the two group handlers. A new total column
        /// therefore needs a line in all three Rendering handlers and in their BeginRender and
        /// EndRender partners.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text12_Count.CalcItem(null);
            this.Text18_Sum.CalcItem(Cliente.TOTVLRNOTA);
            this.Text37_Sum.CalcItem(Cliente.TOTVLRICMS);
            this.Text43_Sum.CalcItem(Cliente.TOTVLRICMSSUBST);
            this.Text44_Sum.CalcItem(Cliente.TOTVLRIPI);
            this.Text45_Sum.CalcItem(Cliente.TOTVLRISS);
            this.Text46_Sum.CalcItem(Cliente.TOTVLRACRES);
            this.Text47_Sum.CalcItem(Cliente.TOTVLRDESC);
        }
        /// <summary>
        /// Binds Text6 to its end-value delegate when ReportWordsToEnd finishes. No aggregate in
        /// this file is reset or fed for it.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion

    }
}
