using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking {
    /// <summary>
    /// <para>
    /// Class MaximizeTool is the tool that enables the maximizing functionality.
    /// </para>
    /// <para>
    /// ツール MaximizeTool の機能は最大化です。
    /// </para>
    /// </summary>
    public class MaximizeTool : Tool {

        public MaximizeTool(FloatWindow owner)
            : base(owner) {
            _pen_width = 2f;
        }

        #region Mouse click handler
        /// <summary>
        /// <para>
        /// Handling click.
        /// </para>
        /// <para>
        /// クリック時の処理.
        /// </para>
        /// <para>
        /// Change the value of WindowState of _Owner.
        /// </para>
        /// </summary>
        /// <param name="e">
        /// <para>MouseEventArgs</para>
        /// </param>
        public override void OnClick(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // Only Normal and Maximized toggle; any other state leaves the window unchanged.
                switch (Owner.WindowState) {
                    case FormWindowState.Minimized:
                        // A minimized owner is not restored from here.
                        return;
                    case FormWindowState.Normal:
                        Owner.WindowState = FormWindowState.Maximized;
                        break;
                    case FormWindowState.Maximized:
                        Owner.WindowState = FormWindowState.Normal;
                        break;
                }
            }
        }
        #endregion Mouse click handler

        /// <summary>
        /// <para>Painting handler.</para>
        /// <para>
        /// 描画時の処理.
        /// </para>
        /// </summary>
        /// <param name="e">
        /// <para>PaintEventArgs</para>
        /// </param>
        public override void Paint(PaintEventArgs e) {
            float left, top, width, height;
            left = e.Graphics.ClipBounds.Left;
            top = e.Graphics.ClipBounds.Top;
            width = e.Graphics.ClipBounds.Width;
            height = e.Graphics.ClipBounds.Height;

            // The icon shows the state the click will lead to: a single square while normal,
            // two overlapped squares while maximized.
            switch (Owner.WindowState) {
                case FormWindowState.Normal:
                    // A square over the middle half; for a 16x16 clip it is 8x8 at (4,4).
                    e.Graphics.DrawRectangle(
                        _Pen,
                        left + width * 0.25F,
                        top + height * 0.25F,
                        width * 0.5F,
                        height * 0.5F);
                    break;
                case FormWindowState.Maximized:
                    // The front window of the pair: for a 16x16 clip, 6.4x6.4 at (4,5.6).
                    e.Graphics.DrawRectangle(
                        _Pen,
                        left + width * 0.25F,
                        top + height * 0.35F,
                        width * 0.4F,
                        height * 0.4F);
                    // Outline of the back window, drawn as an open polyline so it stops where it
                    // meets the front square.
                    e.Graphics.DrawLines(
                        _Pen,
                        new PointF[] {
							new PointF(left + width * 0.35F, top + height * 0.35F),
							new PointF(left + width * 0.35F, top + height * 0.25F),
							new PointF(left + width * 0.75F, top + height * 0.25F),
							new PointF(left + width * 0.75F, top + height * 0.65F),
							new PointF(left + width * 0.65F, top + height * 0.65F)
							});
                    break;
                case FormWindowState.Minimized:
                    // Nothing is drawn while the owner is minimized.
                    break;
            }

        }
    }
}
