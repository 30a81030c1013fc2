// Stand-in for the Stimulsoft report engine: the line style of a border.
namespace Stimulsoft.Base.Drawing
{
    public enum StiPenStyle
    {
        Solid,
        Dash,
        Dot,
        DashDot
    }
}
