// Stand-in for the Stimulsoft report engine: where a component was docked in the designer.
namespace Stimulsoft.Report.Components
{
    public enum StiDockStyle
    {
        Left,
        Right,
        Top
    }
}
