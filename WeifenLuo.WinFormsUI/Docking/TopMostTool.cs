using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking {
    /// <summary>
    /// <para>
    /// Class TopMostTool is the tool that enables the topmost
    /// functionality.
    /// </para>
    /// <para>
    /// クラス TopMostTool の機能は最前面表示の切り替えです。
    /// </para>
    /// </summary>
    public class TopMostTool : Tool {
        /// <summary>
        /// <para>
        /// Constructor.
        /// </para>
        /// <para>
        /// コンストラクタ
        /// </para>
        /// </summary>
        /// <param name="owner">
        /// <para>
        /// this tool's parent FloatWindow.
        /// </para>
        /// </param>
        public TopMostTool(FloatWindow owner)
            : base(owner) {
            // A 2-pixel pen, matching the close and maximize tools.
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
        /// Toggle the value of TopMost of _Owner.
        /// </para>
        /// </summary>
        /// <param name="e">
        /// <para>MouseEventArgs</para>
        /// </param>
        public override void OnClick(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // Every left click flips the flag, so two clicks return the owner to its earlier
                // state.
                Owner.TopMost = ! Owner.TopMost;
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
            // Both rectangles below are positioned from the clip bounds, so the icon scales with
            // the painted area.
            height = e.Graphics.ClipBounds.Height;

            //# 外枠の矩形
            e.Graphics.DrawRectangle(
                _Pen,
                left + width * 0.25F,
                top + height * 0.25F,
                width * 0.5F,
                height * 0.5F);
            //# 中央の四角形
            Rectangle rectangle = new Rectangle(
                (int)(left + width / 3f),
                (int)(top + height / 3f),
                (int)(width / 3f),
                (int)(height / 3f));

            // An outlined centre square marks topmost on; a filled one marks it off. The casts
            // truncate, so for a 16x16 clip the centre square is 5x5 at (5,5).
            if (Owner.TopMost) {
                e.Graphics.DrawRectangle(_Pen, rectangle);
			}
			else {
                // The fill uses the hover-dependent brush, so it changes colour together with the
                // outline.
                e.Graphics.FillRectangle(_Brush, rectangle);
			}
        }
    }
}
