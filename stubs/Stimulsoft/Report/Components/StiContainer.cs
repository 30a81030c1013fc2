// Stand-in for the Stimulsoft report engine: a component that holds others, placed relative to it.
namespace Stimulsoft.Report.Components
{
    public class StiContainer : StiComponent
    {
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();
    }
}
