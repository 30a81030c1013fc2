// Stand-in for the Stimulsoft report engine: the orientation a page was designed in (its size is given apart).
namespace Stimulsoft.Report.Components
{
    public enum StiPageOrientation
    {
        Portrait,
        Landscape
    }
}
