// Stand-in for the Stimulsoft report engine: margins in report units.
namespace Stimulsoft.Report.Components
{
    public class StiMargins
    {
        public StiMargins(double left, double right, double top, double bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public double Left { get; }
        public double Right { get; }
        public double Top { get; }
        public double Bottom { get; }
    }
}
