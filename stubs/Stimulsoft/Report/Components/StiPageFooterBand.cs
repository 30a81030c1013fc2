// Stand-in for the Stimulsoft report engine: a band printed at the bottom of every page.
namespace Stimulsoft.Report.Components
{
    public class StiPageFooterBand : StiBand
    {
    }
}
