// Stand-in for the Stimulsoft report engine: the base of the brushes a component fills with.
namespace Stimulsoft.Base.Drawing
{
    public abstract class StiBrush
    {
    }
}
