// Stand-in for the Stimulsoft report engine: the base of the formats a text applies to its value.
namespace Stimulsoft.Report.Components.TextFormats
{
    public abstract class StiFormatService
    {
        /// <summary>
        /// A value of another kind than the format's (a text given to a number format, say) is
        /// printed as it is.
        /// </summary>
        public abstract string Format(object value);
    }
}
