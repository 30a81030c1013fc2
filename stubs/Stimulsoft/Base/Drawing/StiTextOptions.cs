// Stand-in for the Stimulsoft report engine: how a text wraps and trims in its rectangle.
using System.Drawing;
using System.Drawing.Text;

namespace Stimulsoft.Base.Drawing
{
    public class StiTextOptions
    {
        public StiTextOptions()
        {
        }

        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
        {
            WordWrap = wordWrap;
            Trimming = trimming;
        }

        public bool WordWrap { get; }
        public StringTrimming Trimming { get; }
    }
}
