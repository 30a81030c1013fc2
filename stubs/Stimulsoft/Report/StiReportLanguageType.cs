// Stand-in for the Stimulsoft report engine: the language a report's code is written in.
namespace Stimulsoft.Report
{
    public enum StiReportLanguageType
    {
        CSharp
    }
}
