/*
 * Wraps one content in a fill-docked panel: it lists the content in Contents, stamps its dock
 * state, and embeds its form as a borderless child control.
 */
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Hosts a content's form inside itself.
    /// </summary>
    public class DockPane : Panel
    {
        public DockPane(IDockContent content, DockState visibleState, bool show)
        {
            Dock = DockStyle.Fill;
            Contents = new DockContentCollection();
            Contents.Add(content);
            content.DockHandler.DockState = visibleState;

            Form form = content.DockHandler.Form;
            // Windows Forms will not take a top-level form as a child control, so this must come
            // before Controls.Add.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            Controls.Add(form);
            if (show)
                form.Show();
        }

        public DockContentCollection Contents { get; }
    }
}
