// Stand-in for the Stimulsoft report engine: a band printed before a data band's rows and again on each new page.
namespace Stimulsoft.Report.Components
{
    public class StiColumnHeaderBand : StiBand
    {
    }
}
