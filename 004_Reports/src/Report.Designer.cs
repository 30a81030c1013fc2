using Stimulsoft.Base.Drawing;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Creates the report's components and data sources and lays them out; the rest of their
        /// settings and wiring is done by InitializeComponent2.
        /// </summary>
        private void InitializeComponent()
        {
            this.ListFormularios = new ListFormulariosDataSource();
            this.ListClientes = new ListClientesDataSource();
            this.NFFatItens = new NFFatItensDataSource();
            this.Cliente = new ClienteDataSource();
            this.ParentCliente = new Stimulsoft.Report.Dictionary.StiDataRelation("Relation", "Relation", "Cliente", this.Cliente, this.NFFatItens, new string[] {
                    "IDNFFAT"}, new string[] {
                    "IDNFFAT"});
            this.Text37_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text44_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.ReportAlias = "Notas Fiscais emitidas (Itens) por Cliente";
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7D;
            this.Page1.PageWidth = 21;
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new RectangleD(0, 26.9D, 19, 0.8D);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new RectangleD(14.6D, 0, 4.4D, 0.8D);
            this.Text6.HorAlignment = StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new RectangleD(0, 0, 6, 0.8D);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            // 
            // PageFooter1
            // 
            this.PageFooter1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooter1.ClientRectangle = new RectangleD(0, 26.1D, 19, 0.6D);
            this.PageFooter1.Name = "PageFooter1";
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text44.ClientRectangle = new RectangleD(0, 0.1D, 5, 0.4D);
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text43.ClientRectangle = new RectangleD(11, 0.1D, 4, 0.4D);
            this.Text43.HorAlignment = StiTextHorAlignment.Right;
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.ClientRectangle = new RectangleD(15, 0.1D, 4, 0.4D);
            this.Text37.HorAlignment = StiTextHorAlignment.Right;
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text37.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0, 0, 19, 1.6D);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new RectangleD(15, 0.2D, 4, 0.4D);
            this.Text13.HorAlignment = StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new RectangleD(0, 0.2D, 15, 0.8D);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new RectangleD(0, 1, 19, 0.4D);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            // 
            // Data1
            // 
            this.Data1 = new Stimulsoft.Report.Components.StiDataBand();
            this.Data1.ClientRectangle = new RectangleD(0, 1.6D, 19, 0);
            this.Data1.Name = "Data1";
            this.Data1.DataSourceName = "Cliente";
            this.Data1.Sort = new string[] {
                    "ASC",
                    "CODCLI",
                    "ASC",
                    "CODNOTA"};
            // 
            // GroupHeader1
            // 
            this.GroupHeader1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeader1.ClientRectangle = new RectangleD(0, 1.6D, 19, 0.6D);
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeader1__GetValue);
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new RectangleD(0, 0.1D, 1.6D, 0.4D);
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new RectangleD(1.6D, 0.1D, 1.2D, 0.4D);
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new RectangleD(3, 0.1D, 16, 0.4D);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new RectangleD(0, 2.2D, 19, 2.2D);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text22.ClientRectangle = new RectangleD(0, 0, 3.4D, 0.4D);
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22.Font = new System.Drawing.Font("Arial", 8F);
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new RectangleD(3.4D, 0, 2.6D, 0.4D);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Font = new System.Drawing.Font("Arial", 8F);
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new RectangleD(6.5D, 0, 3.4D, 0.4D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Font = new System.Drawing.Font("Arial", 8F);
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new RectangleD(9.9D, 0, 2.6D, 0.4D);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Font = new System.Drawing.Font("Arial", 8F);
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text29.ClientRectangle = new RectangleD(13, 0, 3.4D, 0.4D);
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            this.Text29.Font = new System.Drawing.Font("Arial", 8F);
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text36.ClientRectangle = new RectangleD(16.4D, 0, 2.6D, 0.4D);
            this.Text36.HorAlignment = StiTextHorAlignment.Right;
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Font = new System.Drawing.Font("Arial", 8F);
            this.Text36.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text28.ClientRectangle = new RectangleD(0, 0.4D, 3.4D, 0.4D);
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            this.Text28.Font = new System.Drawing.Font("Arial", 8F);
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new RectangleD(3.4D, 0.4D, 2.6D, 0.4D);
            this.Text17.HorAlignment = StiTextHorAlignment.Right;
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Font = new System.Drawing.Font("Arial", 8F);
            this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new RectangleD(6.5D, 0.4D, 3.4D, 0.4D);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.Font = new System.Drawing.Font("Arial", 8F);
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.ClientRectangle = new RectangleD(9.9D, 0.4D, 2.6D, 0.4D);
            this.Text24.HorAlignment = StiTextHorAlignment.Right;
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.Font = new System.Drawing.Font("Arial", 8F);
            this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new RectangleD(13, 0.4D, 3.4D, 0.4D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Font = new System.Drawing.Font("Arial", 8F);
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.ClientRectangle = new RectangleD(16.4D, 0.4D, 2.6D, 0.4D);
            this.Text19.HorAlignment = StiTextHorAlignment.Right;
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.Font = new System.Drawing.Font("Arial", 8F);
            this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new RectangleD(0, 0.8D, 3.4D, 0.4D);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Font = new System.Drawing.Font("Arial", 8F);
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.ClientRectangle = new RectangleD(3.4D, 0.8D, 2.6D, 0.4D);
            this.Text23.HorAlignment = StiTextHorAlignment.Right;
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.Font = new System.Drawing.Font("Arial", 8F);
            this.Text23.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text26.ClientRectangle = new RectangleD(6.5D, 0.8D, 3.4D, 0.4D);
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            this.Text26.Font = new System.Drawing.Font("Arial", 8F);
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text27.ClientRectangle = new RectangleD(9.9D, 0.8D, 2.6D, 0.4D);
            this.Text27.HorAlignment = StiTextHorAlignment.Right;
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27.Font = new System.Drawing.Font("Arial", 8F);
            this.Text27.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text30.ClientRectangle = new RectangleD(13, 0.8D, 3.4D, 0.4D);
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            this.Text30.Font = new System.Drawing.Font("Arial", 8F);
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text31.ClientRectangle = new RectangleD(16.4D, 0.8D, 2.6D, 0.4D);
            this.Text31.HorAlignment = StiTextHorAlignment.Right;
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.Font = new System.Drawing.Font("Arial", 8F);
            this.Text31.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text32.ClientRectangle = new RectangleD(0, 1.2D, 3.4D, 0.4D);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.Font = new System.Drawing.Font("Arial", 8F);
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text33.ClientRectangle = new RectangleD(3.4D, 1.2D, 2.6D, 0.4D);
            this.Text33.HorAlignment = StiTextHorAlignment.Right;
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            this.Text33.Font = new System.Drawing.Font("Arial", 8F);
            this.Text33.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.ClientRectangle = new RectangleD(6.5D, 1.2D, 3.4D, 0.4D);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Font = new System.Drawing.Font("Arial", 8F);
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.ClientRectangle = new RectangleD(9.9D, 1.2D, 2.6D, 0.4D);
            this.Text35.HorAlignment = StiTextHorAlignment.Right;
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Font = new System.Drawing.Font("Arial", 8F);
            this.Text35.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            this.Text48.ClientRectangle = new RectangleD(13, 1.2D, 3.4D, 0.4D);
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            this.Text48.Font = new System.Drawing.Font("Arial", 8F);
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            this.Text49.ClientRectangle = new RectangleD(16.4D, 1.2D, 2.6D, 0.4D);
            this.Text49.HorAlignment = StiTextHorAlignment.Right;
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            this.Text49.Font = new System.Drawing.Font("Arial", 8F);
            this.Text49.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.ClientRectangle = new RectangleD(0, 1.8D, 3, 0.4D);
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.ClientRectangle = new RectangleD(3, 1.8D, 7, 0.4D);
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text38.ClientRectangle = new RectangleD(10, 1.8D, 1, 0.4D);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text39.ClientRectangle = new RectangleD(11, 1.8D, 2.5D, 0.4D);
            this.Text39.HorAlignment = StiTextHorAlignment.Right;
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text40.ClientRectangle = new RectangleD(13.5D, 1.8D, 2.75D, 0.4D);
            this.Text40.HorAlignment = StiTextHorAlignment.Right;
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.ClientRectangle = new RectangleD(16.25D, 1.8D, 2.75D, 0.4D);
            this.Text41.HorAlignment = StiTextHorAlignment.Right;
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new RectangleD(0, 4.4D, 19, 0.4D);
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.DataRelationName = "Relation";
            this.DataBand1.DataSourceName = "NFFatItens";
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new RectangleD(0, 0, 3, 0.4D);
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Font = new System.Drawing.Font("Arial", 8F);
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            this.Text59.ClientRectangle = new RectangleD(3, 0, 7, 0.4D);
            this.Text59.Name = "Text59";
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Font = new System.Drawing.Font("Arial", 8F);
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            this.Text50.ClientRectangle = new RectangleD(10, 0, 1, 0.4D);
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            this.Text50.Font = new System.Drawing.Font("Arial", 8F);
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            this.Text60.ClientRectangle = new RectangleD(11, 0, 2.5D, 0.4D);
            this.Text60.HorAlignment = StiTextHorAlignment.Right;
            this.Text60.Name = "Text60";
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            this.Text60.Font = new System.Drawing.Font("Arial", 8F);
            this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text61 = new Stimulsoft.Report.Components.StiText();
            this.Text61.ClientRectangle = new RectangleD(13.5D, 0, 2.75D, 0.4D);
            this.Text61.HorAlignment = StiTextHorAlignment.Right;
            this.Text61.Name = "Text61";
            this.Text61.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            this.Text61.Font = new System.Drawing.Font("Arial", 8F);
            this.Text61.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text62 = new Stimulsoft.Report.Components.StiText();
            this.Text62.ClientRectangle = new RectangleD(16.25D, 0, 2.75D, 0.4D);
            this.Text62.HorAlignment = StiTextHorAlignment.Right;
            this.Text62.Name = "Text62";
            this.Text62.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
            this.Text62.Font = new System.Drawing.Font("Arial", 8F);
            this.Text62.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            // 
            // GroupFooter1
            // 
            this.GroupFooter1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooter1.ClientRectangle = new RectangleD(0, 4.8D, 19, 0.2D);
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooter2.ClientRectangle = new RectangleD(0, 5, 19, 0.2D);
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(496, 232);
            this.Form1.Text = "Informe os Critérios";
            this.DataEmissaoDe = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            // 
            // DataEmissaoDe
            // 
            this.DataEmissaoDe.BackColor = System.Drawing.SystemColors.Window;
            this.DataEmissaoDe.ClientRectangle = new RectangleD(88D, 16D, 96D, 20D);
            this.DataEmissaoDe.ForeColor = System.Drawing.Color.Black;
            this.DataEmissaoDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataEmissaoDe.Location = new System.Drawing.Point(88, 16);
            this.DataEmissaoDe.Name = "DataEmissaoDe";
            this.DataEmissaoDe.Size = new System.Drawing.Size(96, 20);
            this.DataEmissaoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataEmissaoAte = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            // 
            // DataEmissaoAte
            // 
            this.DataEmissaoAte.BackColor = System.Drawing.SystemColors.Window;
            this.DataEmissaoAte.ClientRectangle = new RectangleD(88D, 48D, 96D, 20D);
            this.DataEmissaoAte.ForeColor = System.Drawing.Color.Black;
            this.DataEmissaoAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataEmissaoAte.Location = new System.Drawing.Point(88, 48);
            this.DataEmissaoAte.Name = "DataEmissaoAte";
            this.DataEmissaoAte.Size = new System.Drawing.Size(96, 20);
            this.DataEmissaoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodCliDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // 
            // CodCliDe
            // 
            this.CodCliDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodCliDe.ClientRectangle = new RectangleD(88D, 88D, 80D, 20D);
            this.CodCliDe.ForeColor = System.Drawing.Color.Black;
            this.CodCliDe.Location = new System.Drawing.Point(88, 88);
            this.CodCliDe.Name = "CodCliDe";
            this.CodCliDe.Size = new System.Drawing.Size(80, 20);
            this.CodCliDe.Text = "1";
            this.CodCliDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.InitializeComponent2();
        }
    }
}
