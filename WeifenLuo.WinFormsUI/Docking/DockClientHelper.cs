/*
 * Builds a new DockPanel that fills its parent container, with no auto-hide content active.
 */
namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockClientHelper
    {
        /// <summary>
        /// Each call returns a separate new panel instance.
        /// </summary>
        public static DockPanel CreateDockPanel()
        {
            return new DockPanel
            {
                ActiveAutoHideContent = null,
                Dock = System.Windows.Forms.DockStyle.Fill,
                Name = "dockPanel"
            };
        }
    }
}
