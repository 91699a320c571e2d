/*
 * Checks through a screen capture that a SearchTextBox paints the shared search icon while it
 * holds no text and stops once text is set. The test installs an all-red bitmap as the icon, shows
 * the box on a real form with focus on another control, and ShowsRed looks for that colour on
 * screen.
 */
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    public class SearchTextBoxTests
    {
        // Whether any pixel of the box on screen has the icon's colour after a repaint.
        private static bool ShowsRed(SearchTextBox box)
        {
            box.Invalidate();
            // Invalidate only queues a paint, so DoEvents pumps messages to get the repaint on
            // screen before the capture.
            Application.DoEvents();
            Rectangle area = box.RectangleToScreen(box.ClientRectangle);
            using (Bitmap shot = new Bitmap(area.Width, area.Height))
            {
                using (Graphics graphics = Graphics.FromImage(shot))
                    graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
                for (int x = 0; x < shot.Width; x++)
                    for (int y = 0; y < shot.Height; y++)
                        if (shot.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                            return true;
            }
            return false;
        }

        [Fact]
        public void TheIconShowsOnlyInTheEmptyBox()
        {
            Bitmap icon = new Bitmap(12, 12);
            using (Graphics graphics = Graphics.FromImage(icon))
                graphics.Clear(Color.Red);
            // SearchIcon is static, so it is reset in finally to keep the red icon out of other
            // tests.
            SearchTextBox.SearchIcon = icon;
            try
            {
                using (Form form = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(20, 20) })
                {
                    SearchTextBox box = new SearchTextBox { Location = new Point(10, 10) };
                    Button other = new Button { Location = new Point(10, 50) };
                    form.Controls.Add(box);
                    form.Controls.Add(other);
                    form.Show();
                    other.Focus();

                    Assert.True(ShowsRed(box));
                    box.Text = "abc";
                    Assert.False(ShowsRed(box));
                }
            }
            finally
            {
                SearchTextBox.SearchIcon = null;
            }
        }
    }
}
