// Stand-in for the Stimulsoft report engine: a border with a pen for each side; drawn here on all four
// sides with the first side's pen.
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public class StiAdvancedBorder : StiBorder
    {
        public StiAdvancedBorder(Color topColor, double topSize, StiPenStyle topStyle, Color bottomColor, double bottomSize, StiPenStyle bottomStyle,
            Color leftColor, double leftSize, StiPenStyle leftStyle, Color rightColor, double rightSize, StiPenStyle rightStyle,
            bool dropShadow, double shadowSize, StiBrush shadowBrush)
            : base(StiBorderSides.Top | StiBorderSides.Bottom | StiBorderSides.Left | StiBorderSides.Right, topColor, topSize, topStyle, dropShadow, shadowSize, shadowBrush)
        {
        }
    }
}
