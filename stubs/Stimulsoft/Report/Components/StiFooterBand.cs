// Stand-in for the Stimulsoft report engine: a band printed after all of a data band's rows.
namespace Stimulsoft.Report.Components
{
    public class StiFooterBand : StiBand
    {
    }
}
