// Stand-in for the Stimulsoft report engine: the engine version a report was designed for.
namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion
    {
        EngineV1
    }
}
