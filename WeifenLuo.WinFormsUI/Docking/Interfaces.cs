/*
 * Declares delegate signatures that produce a dock pane or float window from a persist string,
 * plus an interface that answers whether a dock state is acceptable.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public delegate DockPane DeserializeDockPane(string persistString,
        IDockContent content, DockState visibleState, bool show);

    public delegate FloatWindow DeserializeFloatWindow(string persistString,
        DockPanel dockPanel, DockPane pane, Rectangle bounds);

    public interface IDragDockValid
    {
        /// <summary>
        /// Implementers return true when the given dock state is permitted.
        /// </summary>
        bool IsDockStateValid(DockState dockState);
    }
}
