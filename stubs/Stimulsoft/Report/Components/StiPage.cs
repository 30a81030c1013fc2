// Stand-in for the Stimulsoft report engine: a report page, and a page of the rendered report.
namespace Stimulsoft.Report.Components
{
    public class StiPage : StiContainer
    {
        public double PageHeight { get; set; }
        public double PageWidth { get; set; }
        public StiMargins Margins { get; set; } = new StiMargins(0, 0, 0, 0);
        public StiPageOrientation Orientation { get; set; }
        public StiWatermark Watermark { get; set; }
        public string ExcelSheetValue { get; set; }
        public StiReport Report { get; set; }

        internal int Numero { get; set; }
    }
}
