// Stand-in for Telerik UI for WPF's RadWindow (Telerik.Windows.Controls), only the called member
// Alert. It writes the alert text to the trace listeners instead of showing a Telerik dialog.
using System.Diagnostics;

namespace Telerik.Windows.Controls
{
    public static class RadWindow
    {
        public static void Alert(object content)
        {
            Trace.TraceWarning("Alert: " + content);
        }
    }
}
