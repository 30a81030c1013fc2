// Stand-in for the Stimulsoft report engine: gives a printed text its final value (SetText).
namespace Stimulsoft.Report.Components
{
    public delegate string StiGetValue(StiComponent sender);
}
