// Stand-in for the Stimulsoft report engine: a band printed when a group ends.
namespace Stimulsoft.Report.Components
{
    public class StiGroupFooterBand : StiBand
    {
    }
}
