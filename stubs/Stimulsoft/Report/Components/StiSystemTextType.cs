// Stand-in for the Stimulsoft report engine: what a text was designed to show.
namespace Stimulsoft.Report.Components
{
    public enum StiSystemTextType
    {
        Expression,
        DataColumn,
        TotalPages
    }
}
