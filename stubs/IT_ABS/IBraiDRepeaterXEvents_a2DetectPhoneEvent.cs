// Stands in for the BraiD Repeater ActiveX control: the arguments of its a2DetectPhone event.
namespace AxBraiDRepeater
{
    public delegate void IBraiDRepeaterXEvents_a2DetectPhoneEventHandler(object sender, IBraiDRepeaterXEvents_a2DetectPhoneEvent e);

    public class IBraiDRepeaterXEvents_a2DetectPhoneEvent
    {
    }
}
