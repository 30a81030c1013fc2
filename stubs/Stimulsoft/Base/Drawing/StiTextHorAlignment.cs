// Stand-in for the Stimulsoft report engine: horizontal alignment of a text.
namespace Stimulsoft.Base.Drawing
{
    public enum StiTextHorAlignment
    {
        Left,
        Center,
        Right
    }
}
