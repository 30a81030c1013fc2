// Stands in for the BraiD Repeater ActiveX control: the arguments of its a6OnRing event.
namespace AxBraiDRepeater
{
    public delegate void IBraiDRepeaterXEvents_a6OnRingEventHandler(object sender, IBraiDRepeaterXEvents_a6OnRingEvent e);

    public class IBraiDRepeaterXEvents_a6OnRingEvent
    {
    }
}
