/*
 * Defines a handler delegate and event data whose CanClose flag starts true and handlers may
 * clear.
 */
namespace WeifenLuo.WinFormsUI.Docking
{
    public delegate void DockContentClosingEventHandler(object sender, DockContentClosingEventArgs e);

    public class DockContentClosingEventArgs : System.EventArgs
    {
        public bool CanClose = true;
    }
}
