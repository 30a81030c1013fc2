// Stand-in for the Stimulsoft report engine: namespaces the report parts name only in using lines.
namespace Stimulsoft.Controls { }
namespace Stimulsoft.Report.Export { }
namespace Stimulsoft.Report.Painters { }
namespace Stimulsoft.Report.Styles { }
