/*
 * Event data that pairs a dock drag handler with a drag source; both values are set once at
 * construction and are read-only afterwards.
 */
using System;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DragContentEventArgs : EventArgs
    {
        public DragContentEventArgs(
            DockPanel.DockDragHandler dockDragHandler,
            IDockDragSource dockDragSource)
        {
            // Both arguments are stored as given, with no null checks.
            DockDragHandler = dockDragHandler;
            DockDragSource = dockDragSource;
        }

        public DockPanel.DockDragHandler DockDragHandler { get; }

        public IDockDragSource DockDragSource { get; }
    }
}
