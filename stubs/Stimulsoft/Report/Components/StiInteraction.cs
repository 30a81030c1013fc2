// Stand-in for the Stimulsoft report engine: a component's interaction settings (none are used).
namespace Stimulsoft.Report.Components
{
    public class StiInteraction
    {
    }
}
