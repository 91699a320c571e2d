using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockPanel : Panel
    {
        public IDockContent ActiveAutoHideContent { get; set; }

        /// <summary>
        /// Runs a content drag over the panel.
        /// </summary>
        public class DockDragHandler
        {
        }
    }
}
