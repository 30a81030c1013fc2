// Stand-in for the Stimulsoft report engine: namespaces the report parts name only in using lines.
namespace Stimulsoft.Base.Localization { }
namespace Stimulsoft.Controls { }
namespace Stimulsoft.Report.Chart { }
namespace Stimulsoft.Report.Constant { }
namespace Stimulsoft.Report.Export { }
namespace Stimulsoft.Report.Gauge { }
namespace Stimulsoft.Report.Helpers { }
namespace Stimulsoft.Report.Maps { }
namespace Stimulsoft.Report.Painters { }
namespace Stimulsoft.Report.Styles { }
namespace Stimulsoft.Report.Units { }
