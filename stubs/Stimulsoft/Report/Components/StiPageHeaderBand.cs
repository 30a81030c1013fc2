// Stand-in for the Stimulsoft report engine: a band printed at the top of every page.
namespace Stimulsoft.Report.Components
{
    public class StiPageHeaderBand : StiBand
    {
    }
}
