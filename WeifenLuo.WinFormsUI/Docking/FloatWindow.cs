using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// A top-level window holding floating panes.
    /// </summary>
    public class FloatWindow : Form
    {
        public FloatWindow(DockPane pane)
        {
            Size = clsGlobal.DefaultWindowSize;
            NestedPanes.Add(pane);
            Controls.Add(pane);
        }

        public List<DockPane> NestedPanes { get; } = new List<DockPane>();

        protected override void OnLoad(EventArgs e)
        {
            // A window saved on a monitor that is gone comes back where the user can reach it.
            FloatingWindowPositioner.RepositionWindow(this);
            base.OnLoad(e);
        }
    }
}
