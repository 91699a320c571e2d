using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockContent : Form, IDockContent
    {
        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
        }

        public DockContentHandler DockHandler { get; }

        /// <summary>
        /// The text of the content's tab; empty, never null, until set.
        /// </summary>
        public string TabText { get; set; } = string.Empty;
    }
}
