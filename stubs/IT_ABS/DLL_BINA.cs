// Stands in for the caller-ID device API IT_ABS: the base a caller-ID driver derives from.
namespace IT_ABS
{
    public abstract class DLL_BINA
    {
        public string MsgErro { get; set; }

        public virtual DetectCallHandler Detect { get; set; }

        public virtual bool Ocupado { get; set; }

        public abstract bool Run();

        public abstract bool Stop();

        public abstract bool ShowConfig();

        public abstract bool Deactive();

        public abstract bool Active();
    }
}
