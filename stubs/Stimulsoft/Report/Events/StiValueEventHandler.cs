// Stand-in for the Stimulsoft report engine: the handler of a value event.
namespace Stimulsoft.Report.Events
{
    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);
}
