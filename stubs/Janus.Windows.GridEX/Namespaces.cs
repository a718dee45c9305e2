// Stands in for the control suite's other assemblies, which the terminal names only in `using`
// lines: one empty type each, so that the namespaces exist.
namespace Janus.Windows.UI.Dock { internal static class NamespaceMarker { } }
namespace Janus.Windows.UI.CommandBars { internal static class NamespaceMarker { } }
namespace Janus.Data { internal static class NamespaceMarker { } }
