// Stand-in for the Stimulsoft report engine: vertical alignment of a text.
namespace Stimulsoft.Base.Drawing
{
    public enum StiVertAlignment
    {
        Top,
        Center,
        Bottom
    }
}
