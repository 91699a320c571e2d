using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking {
    /// <summary>
    /// <para>Base class form drawing tool.</para>
    /// <para>
    /// 描画ツールの基本クラス.
    /// </para>
    /// </summary>
    public abstract class Tool {
        /// <summary>
        /// <para>Parent form that contains tool.</para>
        /// <para>
        /// このツールを所有するパレント.
        /// </para>
        /// </summary>
        private FloatWindow _owner;
        /// <summary>
        /// <para>A Flag indicates whether the mouse pointer is in this tool.</para>
        /// <para>Hoverを行っているかどうか.
        /// </para>
        /// </summary>
        private bool _hover;

        /// <summary>
        /// <para>The one pen that _Pen recolours.</para>
        /// </summary>
        private Pen _pen = new Pen(TOOLBAR_COLOR_NORMAL);

        /// <summary>
        /// <para>Default drawing color.</para>
        /// <para>
        /// デフォルトの描画色.
        /// </para>
        /// </summary>
        public static Color TOOLBAR_COLOR_NORMAL = Color.White;

        /// <summary>
        /// <para>Drawing color while the mouse pointer is on the tool.</para>
        /// <para>
        /// ホバー描画色.
        /// </para>
        /// </summary>
        public static Color TOOLBAR_COLOR_HOVER = Color.Yellow;

        /// <summary>
        /// <para>Default brush color.</para>
        /// <para>
        /// デフォルトのブラシ色.
        /// </para>
        /// </summary>
        [CLSCompliant(false)]
        protected static Brush _TOOLBAR_BRUSH_NORMAL = new SolidBrush(TOOLBAR_COLOR_NORMAL);

        /// <summary>
        /// <para>Brush while the mouse pointer is on the tool.</para>
        /// <para>
        /// ホバーブラシ色.
        /// </para>
        /// </summary>
        [CLSCompliant(false)]
        protected static Brush _TOOLBAR_BRUSH_HOVER = new SolidBrush(TOOLBAR_COLOR_HOVER);
        /// <summary>
        /// <para>Pen width.</para>
        /// <para>
        /// ペン幅.
        /// </para>
        /// </summary>
        [CLSCompliant(false)]
        protected float _pen_width;

        /// <summary>
        /// <para>Handling mouse click event.</para>
        /// <para>
        /// クリックされた場合のハンドリング.
        /// </para>
        /// </summary>
        /// <param name="e">
        /// <para>MouseEventArgs</para>
        /// </param>
        public abstract void OnClick(MouseEventArgs e);
        /// <summary>
        /// <para>Handling painting event.</para>
        /// <para>
        /// 描画する場合のハンドリング.
        /// </para>
        /// </summary>
        /// <param name="e">
        /// <para>PaintEventArgs</para>
        /// </param>
        public abstract void Paint(PaintEventArgs e);

        /// <summary>
        /// <para>Constructor.</para>
        /// <para>
        /// パレントの FloatWindow オブジェクトを与えるコンストラクタ.
        /// _hover を false, _pen_width を 1 で初期化する.
        /// </para>
        /// </summary>
        /// <param name="owner">
        /// <para>this tool's parent FloatWindow.</para>
        /// </param>
        public Tool(FloatWindow owner) {
            // The owner is stored once and never replaced, so every click and paint acts on the
            // FloatWindow given here.
            _owner = owner;
            _hover = false;
            // Subclasses overwrite this in their own constructors after the base runs, so 1 is
            // only the fallback width.
            _pen_width = 1f;
        }

        /// <summary>
        /// <para>property Tool.Hover</para>
        /// </summary>
        public virtual bool Hover {
            // Nothing here repaints on change; whoever sets Hover must invalidate the tool for the
            // new colour to show.
            get { return _hover; }
            set { _hover = value; }
        }
        /// <summary>
        /// <para>property Tool.Owner</para>
        /// </summary>
        public FloatWindow Owner {
            get { return _owner; }
        }

        // The following 2 properties is designed for subclasses to
        // use, while client sites should not use them (actually client
        // can not use them because they are declared as Protected!!)
        //
        // Subclass can use _Pen to get the appropriate pen for drawing
        // line, which is related to the _Hover property
        [CLSCompliant(false)]
        protected Pen _Pen {
            get {
                // Each read recolours the tool's one pen, so no draw call allocates a GDI+ pen and
                // a caller must not dispose it.
                _pen.Width = _pen_width;
                if (!_hover)
                    _pen.Color = TOOLBAR_COLOR_NORMAL;
                else
                    _pen.Color = TOOLBAR_COLOR_HOVER;
                return _pen;
            }
        }
        /// <summary>
        /// Like _Pen, this returns a shared object: one of two static brushes, so a caller must not
        /// dispose it or every tool would lose it.
        /// </summary>
        [CLSCompliant(false)]
        protected Brush _Brush {
            get {
                // Switches only on the hover flag, so the brush colour never reflects anything
                // else about the owner.
                if (!_hover)
                    return _TOOLBAR_BRUSH_NORMAL;
                else
                    return _TOOLBAR_BRUSH_HOVER;
            }
        }
    }
}
