// Stands in for the caller-ID device API IT_ABS: the handler a driver calls when a call is detected.
namespace IT_ABS
{
    public delegate void DetectCallHandler(object sender, DLL_BINAEventArgs e);
}
