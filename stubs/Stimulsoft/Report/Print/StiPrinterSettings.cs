// Stand-in for the Stimulsoft report engine: a report's printer settings (the preview does not print).
namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings
    {
    }
}
