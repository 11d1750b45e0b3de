// Namespaces of the host framework and the control library that the report screen imports but
// takes nothing from. A namespace without types is not kept in an assembly, so this file is
// compiled into the screen's own project.
namespace Ice.Lib.ExtendedProps { }
namespace Ice.Lib.Customization { }
namespace Ice.Lib.Templates { }
namespace Ice.Lib.Controls { }
namespace Ice.Proxy.App { }
namespace Ice.Proxy.BO { }
namespace Ice.BO { }
namespace Ice.UI.FormFunctions { }
namespace Infragistics.Win.UltraWinStatusBar { }
namespace Infragistics.Win.UltraWinToolbars { }
