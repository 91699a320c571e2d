using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking {
    /// <summary>
    /// <para>
    /// Class MinimizeTool is the tool that enables the minimizing
    /// functionality.
    /// </para>
    /// <para>
    /// ツール MinimizeTool の機能は最小化です。
    /// </para>
    /// </summary>
    public class MinimizeTool : Tool {

        /// <summary>
        /// <para>
        /// Constructor.
        /// </para>
        /// </summary>
        /// <param name="owner">
        /// <para>
        /// this tool's parent FloatWindow.
        /// </para>
        /// </param>
        public MinimizeTool(FloatWindow owner)
            : base(owner) {
            // A 3-pixel pen makes the single bar heavier than the 2-pixel strokes of the other
            // tools.
            _pen_width = 3f;
        }

        #region Mouse click handler
        /// <summary>
        /// <para>Handling click.</para>
        /// <para>
        /// クリック時の処理.
        /// </para>
        /// <para>
        /// Change the value of WindowState of _Owner to FormWindowState.Minimized.
        /// </para>
        /// </summary>
        /// <param name="e">
        /// <para>MouseEventArgs</para>
        /// </param>
        public override void OnClick(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // Sets the state unconditionally, even when the owner is already minimized.
                Owner.WindowState = FormWindowState.Minimized;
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

            // A horizontal bar across the middle half at three quarters height; for a 16x16 clip
            // it runs from (4,12) to (12,12).
            e.Graphics.DrawLine(
                _Pen,
                new PointF(left + width / 4.0F, top + height * 3.0F / 4.0F),
                new PointF(left + width * 3.0F / 4.0F, top + height * 3.0F / 4.0F)
                );
        }
    }
}
