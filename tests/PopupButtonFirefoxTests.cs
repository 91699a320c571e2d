/*
 * Tests the popup button's click and repeat-click behaviour by sending it raw mouse messages, and
 * checks its border-width and image rules. Repeat clicks arrive over time, so the tests pump the
 * message loop for fixed spans and compare click counts before and after.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DockPanelSkin;
using Xunit;

namespace Tests
{
    public class PopupButtonFirefoxTests
    {
        private class Button : PopupButtonFirefox
        {
            public int Clicks;

            public Button()
            {
                Click += (sender, e) => Clicks++;
            }

            // WM_LBUTTONDOWN and WM_LBUTTONUP at (2,2), as the window system sends them.
            public void Down() { Send(0x201, 1); }
            public void Up() { Send(0x202, 0); }

            public void PaintOn(Graphics graphics) { OnPaint(new PaintEventArgs(graphics, ClientRectangle)); }

            private void Send(int msg, int keys)
            {
                // WndProc is called directly, so the message is handled before Send returns.
                Message m = Message.Create(Handle, msg, (IntPtr)keys, (IntPtr)((2 << 16) | 2));
                WndProc(ref m);
            }
        }

        /// <summary>
        /// Busy-waits while running DoEvents, so queued messages, timer ticks included, are
        /// dispatched during the wait.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
                Application.DoEvents();
        }

        private static Button Shown(bool repeatClick)
        {
            Form form = new Form();
            // The small delay and interval let repeats show up within the pump times below.
            Button button = new Button { RepeatClick = repeatClick, RepeatClickDelay = 20, RepeatClickInterval = 10, Size = new Size(20, 20) };
            form.Controls.Add(button);
            form.Show();
            return button;
        }

        [Fact]
        public void APlainClickRaisesClick()
        {
            Button button = Shown(false);

            button.Down();
            button.Up();

            Assert.Equal(1, button.Clicks);
            // Closing the form also disposes the button on it.
            button.FindForm().Close();
        }

        [Fact]
        public void RepeatClickRepeatsWhilePressedUntilReleasedOrDisabled()
        {
            Button button = Shown(true);

            button.Down();
            // With RepeatClick on, pressing alone raises the first Click, before any release.
            Assert.Equal(1, button.Clicks);
            Pump(300);
            // A loose bound of more than two clicks in 300 ms allows for timer jitter.
            Assert.True(button.Clicks > 2, "the timer repeated " + button.Clicks);

            button.Up();
            int released = button.Clicks;
            // After release, the count must not change.
            Pump(150);
            Assert.Equal(released, button.Clicks);

            button.Down();
            // Disabling the button while it is pressed must stop repeats as well.
            button.Enabled = false;
            int disabled = button.Clicks;
            Pump(150);
            Assert.Equal(disabled, button.Clicks);
            button.FindForm().Close();
        }

        [Fact]
        public void BorderWidthAndImagesFollowTheirRules()
        {
            Button button = new Button { BorderWidth = 0 };
            // A width below 1 is raised to 1.
            Assert.Equal(1, button.BorderWidth);

            Assert.Null(button.ImageEnabled);
            button.ImageList = new ImageList { ImageSize = new Size(8, 8) };
            button.ImageList.Images.Add(new Bitmap(8, 8));
            // An image list alone gives no image; an index must also pick one.
            Assert.Null(button.ImageEnabled);
            button.ImageIndexEnabled = 0;
            // ImageEnabled then comes from the list, at the list's 8x8 size.
            Assert.Equal(new Size(8, 8), button.ImageEnabled.Size);

            Bitmap own = new Bitmap(4, 4);
            button.ImageEnabled = own;
            // An image set directly comes back as the same object and replaces the list's choice.
            Assert.Same(own, button.ImageEnabled);

            // Disabled with no disabled image, the enabled image is drawn greyed.
            Bitmap black = new Bitmap(8, 8);
            using (Graphics graphics = Graphics.FromImage(black))
                graphics.Clear(Color.Black);
            Button disabled = new Button { ImageEnabled = black, Enabled = false, Size = new Size(20, 20) };
            using (Bitmap bitmap = new Bitmap(20, 20))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    disabled.PaintOn(graphics);
                // Nonzero alpha at the centre shows the greyed image was drawn.
                Assert.NotEqual(0, bitmap.GetPixel(10, 10).A);
            }
        }
    }
}
