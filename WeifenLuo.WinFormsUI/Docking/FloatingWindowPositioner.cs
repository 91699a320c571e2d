using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// This class provides pure static methods to handle floating window positioning.
    /// Included is code to handle when a floating window is moved off screen.
    /// </summary>
    internal static class FloatingWindowPositioner
    {
        const int OffscreenMargin = 25;

        /// <summary>
        /// Check if the window is entirely off screen and reposition it if needed.
        /// this situation usually occurs when the user sets DpiUnaware registry key and moves the application window to a monitor with higher DPI.
        /// It can also occur when a monitor configuration change occurs and the application does not exist.
        /// </summary>
        /// <param name="fw">The floating window to reposition if off-screen.</param>
        public static void RepositionWindow(FloatWindow fw)
        {
            if (IsWindowOffScreen(fw))
            {
                // (0,0) is the primary monitor's top-left corner. Other monitors can have negative
                // coordinates.
                fw.Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// Checks if the window as at least <see cref="OffscreenMargin"/> pixels of it on-screen.
        /// </summary>
        /// <param name="fw">The floating window to check if off-screen.</param>
        /// <returns>True when the floating window considered off-screen.</returns>
        public static bool IsWindowOffScreen(FloatWindow fw)
        {
            Rectangle rect = new Rectangle(fw.Location, fw.Size);
            // This shrinks the rectangle by 25 pixels on every side. A window at (100,200) sized
            // 300x150 is tested at (125,225) and (375,225).
            rect.Inflate(-OffscreenMargin, -OffscreenMargin);
            // Only the two inset top corners are tested, so the window counts as off-screen only
            // when both lie on no monitor. Keeping the title-bar strip reachable is enough for the
            // user to drag it back.
            using (Region offScreen = GetOffScreenRegion())
                return offScreen.IsVisible(new Point(rect.X, rect.Y)) && offScreen.IsVisible(new Point(rect.Right, rect.Y));
        }

        /// <summary>
        /// Returns a region containing all area on none of the monitors.
        /// </summary>
        private static Region GetOffScreenRegion()
        {
            Region region = new Region();
            // Start from the whole plane so that removing each monitor leaves only the area no
            // screen covers.
            region.MakeInfinite();
            foreach (Screen scr in Screen.AllScreens)
            {
                region.Exclude(scr.Bounds);
            }
            return region;
        }
    }
}
