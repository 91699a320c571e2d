using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking {
    /// <summary>
    /// <para>
    /// Class CloseTool is the tool that enables the closing functionality
    /// of its owner, you can click on it also.
    /// </para>
    /// <para>
    /// ツール CloseTool の機能は単に閉じるだけです。
    /// </para>
    /// </summary>
    public class CloseTool : Tool {

        public CloseTool(FloatWindow owner)
            : base(owner) {
            // A 2-pixel pen keeps the diagonal strokes of the cross visible at small button sizes.
            _pen_width = 2f;
        }

        #region Mouse click handler
        /// <summary>
        /// <para>Handling click.</para>
        /// <para>
        /// クリック時の処理.
        /// </para>
        /// <para>
        /// Hide or close the floating contents, then close the owner.
        /// </para>
        /// </summary>
        /// <param name="e">
        /// <para>MouseEventArgs</para>
        /// </param>
        public override void OnClick(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // With no panes there is nothing to hide or close, and the owner is then left open
                // as well.
                if (Owner.NestedPanes.Count == 0)
                    return;

                // Both loops run from the end because closing content can remove it from the
                // collection being walked.
                for (int i = Owner.NestedPanes.Count - 1; i >= 0; i--) {
                    DockContentCollection contents = Owner.NestedPanes[i].Contents;
                    for (int j = contents.Count - 1; j >= 0; j--) {
                        IDockContent content = contents[j];
                        // Only floating content is touched; content in this pane that is in
                        // another dock state is left alone.
                        if (content.DockHandler.DockState == DockState.Float) {
                            // Content without a close button is skipped, yet the owner is still
                            // closed below.
                            if (content.DockHandler.CloseButton) {
                                if (content.DockHandler.HideOnClose)
                                    content.DockHandler.Hide();
                                else
                                    content.DockHandler.Close();
                            }
                        }
                    }
                }
                // Runs after every floating content has been hidden or closed.
                Owner.Close();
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
            // All coordinates come from the clip bounds, so the icon scales with whatever area is
            // being painted.
            left = e.Graphics.ClipBounds.Left;
            top = e.Graphics.ClipBounds.Top;
            width = e.Graphics.ClipBounds.Width;
            height = e.Graphics.ClipBounds.Height;

            // Two diagonals over the middle half form the cross; for a 16x16 clip they run from
            // (4,4) to (12,12) and (4,12) to (12,4).
            e.Graphics.DrawLine(
                _Pen,
                new PointF(left + width / 4.0F, top + height / 4.0F),
                new PointF(left + width * 3.0F / 4.0F, top + height * 3.0F / 4.0F)
                );
            e.Graphics.DrawLine(
                _Pen,
                new PointF(left + width / 4.0F, top + height * 3.0F / 4.0F),
                new PointF(left + width * 3.0F / 4.0F, top + height / 4.0F)
                );
        }
    }
}
