// Stand-in for the Stimulsoft report engine: the handler of a cross-tab cell's value events.
namespace Stimulsoft.Report.CrossTab
{
    public delegate void StiGetCrossValueEventHandler(object sender, StiGetCrossValueEventArgs e);
}
