using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Carries a content's dock state and closes or hides its form.
    /// </summary>
    public class DockContentHandler
    {
        public DockContentHandler(Form form)
        {
            Form = form;
        }

        public Form Form { get; }

        public DockState DockState { get; set; }

        public bool CloseButton { get; set; } = true;

        public bool HideOnClose { get; set; }

        public void Hide()
        {
            Form.Hide();
            DockState = DockState.Hidden;
        }

        public void Close()
        {
            Form.Close();
        }
    }
}
