// Stands in for the BraiD Repeater ActiveX control: the arguments of its a4OnKeyEvent event.
namespace AxBraiDRepeater
{
    public delegate void IBraiDRepeaterXEvents_a4OnKeyEventEventHandler(object sender, IBraiDRepeaterXEvents_a4OnKeyEventEvent e);

    public class IBraiDRepeaterXEvents_a4OnKeyEventEvent
    {
    }
}
