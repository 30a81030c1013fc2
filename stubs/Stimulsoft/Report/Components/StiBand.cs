// Stand-in for the Stimulsoft report engine: the base of the bands a page stacks from top to bottom.
using System;

namespace Stimulsoft.Report.Components
{
    public abstract class StiBand : StiContainer
    {
        public event EventHandler BeginRender;
        public event EventHandler Rendering;
        public event EventHandler EndRender;

        internal void AoComecar()
        {
            if (BeginRender != null) BeginRender(this, EventArgs.Empty);
        }

        internal void AoRenderizar()
        {
            if (Rendering != null) Rendering(this, EventArgs.Empty);
        }

        internal void AoTerminar()
        {
            if (EndRender != null) EndRender(this, EventArgs.Empty);
        }
    }
}
