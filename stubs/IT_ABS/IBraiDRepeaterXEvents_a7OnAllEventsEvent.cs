// Stands in for the BraiD Repeater ActiveX control: the arguments of its a7OnAllEvents event.
namespace AxBraiDRepeater
{
    public delegate void IBraiDRepeaterXEvents_a7OnAllEventsEventHandler(object sender, IBraiDRepeaterXEvents_a7OnAllEventsEvent e);

    public class IBraiDRepeaterXEvents_a7OnAllEventsEvent
    {
        public string texto;
    }
}
