/*
 * Tests the floating window and its caption tools: how the close tool treats each content's state
 * and flags, the maximize, minimize and topmost toggles, the glyphs the tools paint, and how a
 * window left off every screen is moved back. Each window starts with one floating pane, and more
 * panes are added by hand the way the constructor adds its first. Tools paint into a transparent
 * bitmap, so any pixel with nonzero alpha was drawn by the tool.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

// Windows Forms under Mono is driven from one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FloatWindowTests
    {
        /// <summary>
        /// A left click; the right-click test shows the close tool ignores other buttons.
        /// </summary>
        private static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>
        /// state defaults to Float; passing Unknown gives a content the close tool does not treat
        /// as floating.
        /// </summary>
        private static DockContent FloatingContent(FloatWindow window, bool closeButton, bool hideOnClose, DockState state = DockState.Float)
        {
            DockContent content = new DockContent();
            content.DockHandler.CloseButton = closeButton;
            content.DockHandler.HideOnClose = hideOnClose;
            DockPane pane = new DockPane(content, state, true);
            // The pane is added to both NestedPanes and Controls, as the constructor does; the
            // close tool reads NestedPanes, as clearing it below shows.
            window.NestedPanes.Add(pane);
            window.Controls.Add(pane);
            return content;
        }

        private static FloatWindow NewWindow()
        {
            return new FloatWindow(new DockPane(new DockContent(), DockState.Float, true));
        }

        // The tool painted into a 16x16 clip at (4,4) of a 24x24 bitmap.
        private static Bitmap Painted(Tool tool)
        {
            Bitmap bitmap = new Bitmap(24, 24);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // The clip limits the tool to a 16x16 cell, so a drawn pixel outside (4,4)–(19,19)
                // means the tool ignored the clip.
                graphics.SetClip(new Rectangle(4, 4, 16, 16));
                tool.Paint(new PaintEventArgs(graphics, new Rectangle(4, 4, 16, 16)));
            }
            return bitmap;
        }

        [Fact]
        public void CloseToolClosesOrHidesFloatingContentThenClosesTheWindow()
        {
            FloatWindow window = NewWindow();
            // This is NewWindow's own content: floating, with the default close button and no
            // HideOnClose.
            DockContent closed = (DockContent)window.NestedPanes[0].Contents[0].DockHandler.Form;
            DockContent hidden = FloatingContent(window, true, true);
            DockContent kept = FloatingContent(window, false, false);
            DockContent docked = FloatingContent(window, true, false, DockState.Unknown);
            List<Form> closedForms = new List<Form>();
            foreach (Form form in new Form[] { closed, hidden, kept, docked })
                form.FormClosed += (sender, e) => closedForms.Add((Form)sender);
            window.Show();

            new CloseTool(window).OnClick(LeftClick);

            // Only the floating content with a close button and no HideOnClose is closed itself;
            // the rest goes with the window that holds it.
            Assert.Equal(new Form[] { closed }, closedForms);
            // With HideOnClose set, the content is hidden through its handler, which sets its
            // state to Hidden.
            Assert.Equal(DockState.Hidden, hidden.DockHandler.DockState);
            // A content without a close button keeps its Float state.
            Assert.Equal(DockState.Float, kept.DockHandler.DockState);
            Assert.Equal(DockState.Unknown, docked.DockHandler.DockState);
            Assert.True(closed.IsDisposed);
            // The window itself is closed last, and closing a shown form disposes it.
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void CloseToolLeavesAWindowWithoutPanesOrOnARightClick()
        {
            FloatWindow window = NewWindow();
            CloseTool tool = new CloseTool(window);

            // A right click touches neither the window nor its content.
            tool.OnClick(new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.False(window.IsDisposed);
            Assert.False(window.NestedPanes[0].Contents[0].DockHandler.Form.IsDisposed);

            // With no panes left, a left click also leaves the window open.
            window.NestedPanes.Clear();
            tool.OnClick(LeftClick);
            Assert.False(window.IsDisposed);
        }

        [Fact]
        public void MaximizeToolTogglesNormalAndMaximizedButLeavesMinimized()
        {
            FloatWindow window = NewWindow();
            MaximizeTool tool = new MaximizeTool(window);

            tool.OnClick(LeftClick);
            // From Normal a click maximizes, and a second click restores.
            Assert.Equal(FormWindowState.Maximized, window.WindowState);
            tool.OnClick(LeftClick);
            Assert.Equal(FormWindowState.Normal, window.WindowState);

            // The click toggles only Normal and Maximized, so Minimized stays as it is.
            window.WindowState = FormWindowState.Minimized;
            tool.OnClick(LeftClick);
            Assert.Equal(FormWindowState.Minimized, window.WindowState);
        }

        [Fact]
        public void MaximizeToolShowsASquareWhileNormalAndTheRestorePairWhileMaximized()
        {
            FloatWindow window = NewWindow();
            MaximizeTool tool = new MaximizeTool(window);
            foreach (bool maximized in new[] { false, true })
            {
                // The glyph depends on WindowState when it is painted.
                window.WindowState = maximized ? FormWindowState.Maximized : FormWindowState.Normal;
                using (Bitmap bitmap = Painted(tool))
                {
                    // (16,16) is the single square's bottom-right corner; (14,12) lies on the
                    // right edge of the pair's front square.
                    Assert.Equal(!maximized, bitmap.GetPixel(16, 16).A != 0);
                    Assert.Equal(maximized, bitmap.GetPixel(14, 12).A != 0);
                }
            }
        }

        [Fact]
        public void MinimizeAndTopMostToolsChangeTheWindow()
        {
            FloatWindow window = NewWindow();

            // One click minimizes the window.
            new MinimizeTool(window).OnClick(LeftClick);
            Assert.Equal(FormWindowState.Minimized, window.WindowState);

            TopMostTool topMost = new TopMostTool(window);
            // TopMost flips on every click.
            topMost.OnClick(LeftClick);
            Assert.True(window.TopMost);
            topMost.OnClick(LeftClick);
            Assert.False(window.TopMost);
        }

        [Fact]
        public void ToolsPaintTheirGlyphInsideTheClipInWhiteOrYellowOnHover()
        {
            FloatWindow window = NewWindow();
            foreach (Tool tool in new Tool[] { new CloseTool(window), new MaximizeTool(window), new MinimizeTool(window), new TopMostTool(window) })
            {
                foreach (bool hover in new[] { false, true })
                {
                    // Hover is read at paint time, so each pass paints again.
                    tool.Hover = hover;
                    Color expected = hover ? Color.Yellow : Color.White;
                    using (Bitmap bitmap = Painted(tool))
                    {
                        int drawn = 0;
                        for (int x = 0; x < 24; x++)
                            for (int y = 0; y < 24; y++)
                            {
                                Color pixel = bitmap.GetPixel(x, y);
                                // A transparent pixel is background the tool never touched.
                                if (pixel.A == 0)
                                    continue;
                                drawn++;
                                Assert.True(x >= 4 && x < 20 && y >= 4 && y < 20, tool.GetType().Name + " drew outside its clip");
                                // Every drawn pixel must be exactly white, or yellow on hover;
                                // blended edge pixels would fail this check.
                                Assert.Equal(expected.ToArgb(), pixel.ToArgb());
                            }
                        // A tool that drew nothing would pass the loop, so this checks that it
                        // drew something.
                        Assert.True(drawn > 0, tool.GetType().Name + " drew nothing");

                        if (tool is CloseTool)
                        {
                            // The cross passes through the centre and leaves the corners empty.
                            Assert.Equal(expected.ToArgb(), bitmap.GetPixel(12, 12).ToArgb());
                            Assert.Equal(0, bitmap.GetPixel(5, 18).A);
                            Assert.Equal(0, bitmap.GetPixel(18, 5).A);
                        }
                    }
                }
            }
        }

        [Fact]
        public void AWindowOffEveryScreenComesBackToTheOrigin()
        {
            FloatWindow lost = NewWindow();
            // The default size from clsGlobal.DefaultWindowSize is 300x300 here.
            Assert.Equal(new Size(300, 300), lost.Size);
            // A manual start position makes Show keep Location, so only the repositioning in
            // OnLoad can move the window.
            lost.StartPosition = FormStartPosition.Manual;
            lost.Location = new Point(-5000, -5000);
            lost.Show();
            // A window that lies on no screen is moved to (0,0).
            Assert.Equal(Point.Empty, lost.Location);
            lost.Close();

            FloatWindow seen = NewWindow();
            seen.StartPosition = FormStartPosition.Manual;
            seen.Location = new Point(40, 30);
            seen.Show();
            // A window already on a screen keeps its location.
            Assert.Equal(new Point(40, 30), seen.Location);
            seen.Close();
        }
    }
}
