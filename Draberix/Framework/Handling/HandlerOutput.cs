/*
 * Flags that choose where ExceptionHandler records an exception: the log text file, the trace
 * listeners, or both.
 */
namespace Draberix.Framework.Handling
{
    public class HandlerOutput
    {
        public bool WriteInTextFile { get; set; }
        public bool WriteInWindows { get; set; }
    }
}
