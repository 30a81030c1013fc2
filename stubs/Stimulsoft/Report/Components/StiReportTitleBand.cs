// Stand-in for the Stimulsoft report engine: a band printed once, at the top of the first page.
namespace Stimulsoft.Report.Components
{
    public class StiReportTitleBand : StiBand
    {
    }
}
