// Stand-in for the Stimulsoft report engine: a band printed once for each row of its data source.
namespace Stimulsoft.Report.Components
{
    public class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }
        public string DataRelationName { get; set; }
        public StiComponent MasterComponent { get; set; }
        public string[] Sort { get; set; } = new string[0];
        public bool KeepGroupTogether { get; set; }
        public int Columns { get; set; }
    }
}
