/*
 * Tests the borderless floating form through a subclass that counts close and pin callbacks,
 * exposes the caption colour setter, and feeds window messages straight to WndProc. Every form is
 * shown 300x200 at a fixed spot, so the expected button positions and hit-test points are exact.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    public class BorderlessFloatingFormTests
    {
        private class Borderless : BorderlessFloatingForm
        {
            public int Closes;
            public int Pins;

            public void Initialize()
            {
                Initialize(new Bitmap(16, 16), new Bitmap(16, 16), () => Closes++, () => Pins++);
            }

            public Color Caption
            {
                set { CaptionBackColor = value; }
            }

            // WM_NCHITTEST with the screen point of a client point packed into LParam.
            public int HitTest(int x, int y)
            {
                Point screen = PointToScreen(new Point(x, y));
                // The low word of LParam carries x and the high word carries y; masking x keeps a
                // negative screen x from spilling into y's bits.
                Message m = Message.Create(Handle, 0x84, IntPtr.Zero, (IntPtr)((screen.Y << 16) | (screen.X & 0xFFFF)));
                WndProc(ref m);
                return m.Result.ToInt32();
            }
        }

        private static Borderless Shown(bool visibleMaximize = true)
        {
            Borderless form = new Borderless { isVisibleMaximize = visibleMaximize, StartPosition = FormStartPosition.Manual, Location = new Point(20, 20) };
            form.Initialize();
            form.Size = new Size(300, 200);
            form.Show();
            return form;
        }

        // A click as the framework raises it on a button.
        private static void Click(Control control)
        {
            // OnMouseClick is protected, so reflection calls it to run the control's MouseClick
            // handlers as a real click would.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        [Fact]
        public void TheCaptionButtonsAndSearchBoxSitAtTheRightAndRunTheirCallbacks()
        {
            using (Borderless form = Shown())
            {
                // These indexes rely on Initialize adding the controls in the order close, pin,
                // search box.
                Control close = form.Controls[0], pin = form.Controls[1], search = form.Controls[2];
                // On a 300-wide form, pin sits 16 pixels left of close (280 − 264), and the search
                // box sits further left.
                Assert.Equal(new Point(280, 1), close.Location);
                Assert.Equal(new Point(264, 1), pin.Location);
                Assert.Equal(new Point(167, 4), search.Location);
                Assert.True(pin.Visible);

                Click(close);
                Click(pin);
                Click(pin);
                Assert.Equal(1, form.Closes);
                Assert.Equal(2, form.Pins);
            }

            // When isVisibleMaximize is false, the pin button stays hidden.
            using (Borderless form = Shown(false))
                Assert.False(form.Controls[1].Visible);
        }

        [Fact]
        public void HitTestingGivesResizeEdgesCaptionAndGrip()
        {
            using (Borderless form = Shown())
            {
                // These are Win32 hit-test codes: 13 is the top-left corner, 2 the caption, and 17
                // the bottom-right grip.
                Assert.Equal(13, form.HitTest(1, 1));
                Assert.Equal(2, form.HitTest(100, 10));
                Assert.Equal(17, form.HitTest(290, 190));
                // The centre must be neither the caption nor any resize edge or corner (codes 10
                // to 17).
                Assert.DoesNotContain(form.HitTest(150, 100), new[] { 2, 10, 11, 12, 13, 14, 15, 16, 17 });
            }
        }

        [Fact]
        public void CaptionBackColorNeedsInitialize()
        {
            // Setting CaptionBackColor before Initialize throws, and this test pins that order.
            Assert.Throws<NullReferenceException>(() => new Borderless().Caption = Color.Red);
        }
    }
}
