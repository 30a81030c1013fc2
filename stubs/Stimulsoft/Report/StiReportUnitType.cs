// Stand-in for the Stimulsoft report engine: the unit of a report's measures.
namespace Stimulsoft.Report
{
    public enum StiReportUnitType
    {
        Centimeters
    }
}
