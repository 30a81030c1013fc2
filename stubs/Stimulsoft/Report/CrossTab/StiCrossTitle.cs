// Stand-in for the Stimulsoft report engine: a cross-tab title: "LeftTitle" over the row headers,
// "RightTitle" over the column headers, "Row:<row header>" over that row header's column.
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.CrossTab
{
    public class StiCrossTitle : StiText
    {
        public string TypeOfComponent { get; set; }
    }
}
