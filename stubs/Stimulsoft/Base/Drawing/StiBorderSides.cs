// Stand-in for the Stimulsoft report engine: the sides a border draws.
using System;

namespace Stimulsoft.Base.Drawing
{
    [Flags]
    public enum StiBorderSides
    {
        None = 0,
        Top = 1,
        Left = 2,
        Right = 4,
        Bottom = 8
    }
}
