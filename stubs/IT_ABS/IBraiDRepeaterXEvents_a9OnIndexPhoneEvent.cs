// Stands in for the BraiD Repeater ActiveX control: the arguments of its a9OnIndexPhone event.
namespace AxBraiDRepeater
{
    public delegate void IBraiDRepeaterXEvents_a9OnIndexPhoneEventHandler(object sender, IBraiDRepeaterXEvents_a9OnIndexPhoneEvent e);

    public class IBraiDRepeaterXEvents_a9OnIndexPhoneEvent
    {
        public string indexPhone;
        public string line;
    }
}
