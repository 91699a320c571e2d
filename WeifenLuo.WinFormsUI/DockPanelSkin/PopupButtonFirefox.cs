/*
 * Draws a flat, owner-painted push button whose background, border, image and text depend on
 * hover, press, enabled and "activated" state, and can optionally fire Click repeatedly while the
 * left button is held. Each mouse and enable event updates the shared m_mouseOver and
 * m_mouseCapture flags and calls Invalidate, and OnPaint then reads those flags to pick colours,
 * border style and image offset. When the chosen background colours include Color.Transparent,
 * OnPaint first has the parent paint itself into this control's area. Repeat clicking is a small
 * state machine: the ClickStatus setter starts, retimes or stops a WinForms Timer, whose ticks
 * raise Click through a marker event-args type that OnClick lets through.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Drawing2D = System.Drawing.Drawing2D;

#endregion

namespace DockPanelSkin
{
    /// <summary>
    /// Hidden from the designer toolbox by ToolboxItem(false), so it is created from code rather
    /// than dropped onto forms.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupButtonFirefox : Button
    {
        #region RepeatClickEventArgs
        /// <summary>
        /// Marker event-args type: OnClick forwards a click while RepeatClick is on only when its
        /// argument is this type, so the timer and mouse-down clicks get through and ordinary
        /// Button clicks do not.
        /// </summary>
        private class RepeatClickEventArgs : EventArgs
        {
            /// <summary>
            /// One shared instance, built by the static constructor, is passed as the marker on
            /// every repeated click.
            /// </summary>
            private static RepeatClickEventArgs _empty;
            static RepeatClickEventArgs()
            {
                _empty = new RepeatClickEventArgs();
            }
            public RepeatClickEventArgs()
            {
            }
            public static RepeatClickEventArgs Empty
            {
                get { return _empty; }
            }
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Owns the lazily created ToolTip so that Dispose releases it along with this container.
        /// </summary>
        private IContainer components = new Container();

        /// <summary>
        /// Chooses between the "Active" and "Inactive" colour sets in DrawBackground, DrawBorder
        /// and UseTransparentBackgroud.
        /// </summary>
        private bool m_isActivated = false;
        /// <summary>
        /// Border thickness in pixels, also used as the inset of the text rectangle; BorderWidth
        /// keeps it at 1 or more.
        /// </summary>
        private int m_borderWidth = 1;
        /// <summary>
        /// Set while the pointer is over the client area; together with m_mouseCapture it selects
        /// the pressed look and gates repeated clicks.
        /// </summary>
        private bool m_mouseOver = false;
        /// <summary>
        /// Set by a left-button press and cleared on release or on disabling; the button counts as
        /// pressed only while this and m_mouseOver are both true.
        /// </summary>
        private bool m_mouseCapture = false;
        /// <summary>
        /// Read by DrawBorder, where it gives an outset border when disabled and a coloured border
        /// even without hover.
        /// </summary>
        private bool m_isPopup = false;
        private Image m_imageEnabled = null;
        private Image m_imageDisabled = null;
        /// <summary>
        /// -1 means no ImageList entry; the image getters then return null unless an explicit Image
        /// is set.
        /// </summary>
        private int m_imageIndexEnabled = -1;
        private int m_imageIndexDisabled = -1;
        /// <summary>
        /// When true, DrawImage remaps white to transparent and black to ForeColor.
        /// </summary>
        private bool m_monochrom = true;
        /// <summary>
        /// Created only the first time ToolTipText changes to a different value.
        /// </summary>
        private ToolTip m_toolTip = null;
        private string m_toolTipText = "";
        /// <summary>
        /// Color.Empty marks "not set" for the border colours, which the ShouldSerialize methods
        /// use to skip saving them.
        /// </summary>
        private Color m_activeBorderColor = Color.Empty;
        private Color m_inactiveBorderColor = Color.Empty;

        /// <summary>
        /// Background colours for the non-hover state; equal begin and end values give a solid fill
        /// instead of a gradient.
        /// </summary>
        private Color m_activeGradientBegin = Color.Empty;
        private Color m_activeGradientEnd = Color.Empty;
        private Color m_inactiveGradientBegin = Color.Empty;
        private Color m_inactiveGradientEnd = Color.Empty;

        /// <summary>
        /// Background colours used while the pointer is over the button; these are always drawn as
        /// a gradient.
        /// </summary>
        private Color m_activeOverGradientBegin = Color.Empty;
        private Color m_activeOverGradientEnd = Color.Empty;
        private Color m_inactiveOverGradientBegin = Color.Empty;
        private Color m_inactiveOverGradientEnd = Color.Empty;

        /// <summary>
        /// Repeat clicking starts switched off; RepeatClick and the ClickStatus setter move it
        /// between states.
        /// </summary>
        private RepeatClickStatus m_clickStatus = RepeatClickStatus.Disabled;
        /// <summary>
        /// Timer intervals in milliseconds: the delay before the first repeat, then the gap between
        /// later repeats.
        /// </summary>
        private int m_repeatClickDelay = 500;
        private int m_repeatClickInterval = 100;
        /// <summary>
        /// A System.Windows.Forms.Timer, so Timer_Tick runs on the UI thread alongside the mouse
        /// handlers that share the flags.
        /// </summary>
        private Timer m_timer;

        #endregion
        #region Construction and Destruction
        /// <summary>
        /// Disabled means repeat clicking is off. Stopped means it is on but idle. Started covers
        /// the wait before the first repeat, and Repeating the later ticks.
        /// </summary>
        private enum RepeatClickStatus
        {
            Disabled,
            Started,
            Repeating,
            Stopped,
        }

        /// <summary>
        /// Sets up painting styles and the repeat timer; the image constructors chain here, so
        /// every instance gets the timer.
        /// </summary>
        public PopupButtonFirefox()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint puts all drawing in OnPaint, and ResizeRedraw
            // repaints on resize because image centring depends on the client size.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Not selectable, so clicking the button does not move keyboard focus to it.
            SetStyle(ControlStyles.Selectable, false);

            // Created disabled; only the ClickStatus setter enables it, on entering Started.
            m_timer = new Timer();
            m_timer.Enabled = false;
            m_timer.Tick += new EventHandler(Timer_Tick);

            // Default back colour is transparent; it also supplies the BackColor side of outset
            // and inset borders and the background for the greyed image.
            BackColor = Color.Transparent;
        }

        public PopupButtonFirefox(Image c_imageEnabled)
            : this(c_imageEnabled, null)
        {
        }

        /// <summary>
        /// Assigns the images after the default constructor has run, through the properties so each
        /// assignment invalidates.
        /// </summary>
        public PopupButtonFirefox(Image c_imageEnabled, Image c_imageDisabled)
            : this()
        {
            this.ImageEnabled = c_imageEnabled;
            this.ImageDisabled = c_imageDisabled;
        }

        /// <summary>
        /// Turns on AutoSize and sets an 8.25pt Tahoma font; the layout is suspended around these
        /// changes and resumed without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // PopupButtonFirefox
            this.AutoSize = true;
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The timer is not added to components, so it is disposed on its own after the container,
        /// which holds the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                m_timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region OnPaint Related
        /// <summary>
        /// Fills the client rectangle from the colour pair selected by hover and activation;
        /// OnPaint calls it only when UseTransparentBackgroud returns false.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            // While hovered the gradient is drawn even if begin and end are equal, unlike the
            // non-hover branch below.
            if (m_mouseOver)
            {
                if (m_isActivated)
                {
                    using (Drawing2D.LinearGradientBrush brush = new Drawing2D.LinearGradientBrush(ClientRectangle, ActiveOverBackColorGradientBegin, ActiveOverBackColorGradientEnd, Drawing2D.LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(brush, ClientRectangle);
                    }
                }
                else
                {
                    using (Drawing2D.LinearGradientBrush brush = new Drawing2D.LinearGradientBrush(ClientRectangle, InactiveOverBackColorGradientBegin, InactiveOverBackColorGradientEnd, Drawing2D.LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(brush, ClientRectangle);
                    }
                }
            }
            else
            {
                if (m_isActivated)
                {
                    // Equal colours get a solid fill, which is skipped when that colour is
                    // Transparent; for example Red/Blue gives a vertical gradient, Red/Red a solid
                    // red fill.
                    if (ActiveBackColorGradientBegin != ActiveBackColorGradientEnd)
                    {
                        using (Drawing2D.LinearGradientBrush brush = new Drawing2D.LinearGradientBrush(ClientRectangle, ActiveBackColorGradientBegin, ActiveBackColorGradientEnd, Drawing2D.LinearGradientMode.Vertical))
                        {
                            g.FillRectangle(brush, ClientRectangle);
                        }
                    }
                    else if (ActiveBackColorGradientBegin != Color.Transparent)
                    {
                        using (SolidBrush brush = new SolidBrush(ActiveBackColorGradientBegin))
                        {
                            g.FillRectangle(brush, ClientRectangle);
                        }
                    }

                }
                else
                {
                    if (InactiveBackColorGradientBegin != InactiveBackColorGradientEnd)
                    {
                        using (Drawing2D.LinearGradientBrush brush = new Drawing2D.LinearGradientBrush(ClientRectangle, InactiveBackColorGradientBegin, InactiveBackColorGradientEnd, Drawing2D.LinearGradientMode.Vertical))
                        {
                            g.FillRectangle(brush, ClientRectangle);
                        }
                    }
                    else if (InactiveBackColorGradientBegin != Color.Transparent)
                    {
                        using (SolidBrush brush = new SolidBrush(InactiveBackColorGradientBegin))
                        {
                            g.FillRectangle(brush, ClientRectangle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works out a ButtonBorderStyle and left/top and right/bottom colours from state, then
        /// draws four edges of m_borderWidth pixels. OnPaint calls it only while hovered or
        /// pressed.
        /// </summary>
        private void DrawBorder(Graphics g)
        {
            // ActiveBorderColor is the default; only the popup-or-hover branch switches to
            // InactiveBorderColor, so the disabled and pressed cases always use the active colour.
            Color color = ActiveBorderColor;
            ButtonBorderStyle bbs;
            // Disabled gives an outset border for popup buttons and a solid one otherwise; the
            // next branch gives an inset border when pressed with the pointer inside.
            if (!Enabled)
            {
                if (IsPopup)
                    bbs = ButtonBorderStyle.Outset;
                else
                    bbs = ButtonBorderStyle.Solid;
            }
            else if (m_mouseOver && m_mouseCapture)
                bbs = ButtonBorderStyle.Inset;
            else if (IsPopup || m_mouseOver)
            {
                if (m_isActivated)
                    color = ActiveBorderColor;
                else
                    color = InactiveBorderColor;
                bbs = ButtonBorderStyle.Solid;
            }
            else
                bbs = ButtonBorderStyle.Solid;

            // Solid uses one colour on all edges. Outset puts the border colour on the left and
            // top edges and BackColor on the right and bottom. Inset, the default branch, does the
            // reverse, and an empty colour falls back to BackColor.
            Color cLeftTop;
            Color cRightBottom;
            switch (bbs)
            {
                case ButtonBorderStyle.Solid:
                    cLeftTop = color;
                    cRightBottom = color;
                    break;
                case ButtonBorderStyle.Outset:
                    if (color.IsEmpty)
                        cLeftTop = BackColor;
                    else
                        cLeftTop = color;
                    cRightBottom = BackColor;
                    break;
                default:
                    cLeftTop = BackColor;
                    if (color.IsEmpty)
                        cRightBottom = BackColor;
                    else
                        cRightBottom = color;
                    break;
            }

            // Drawing is skipped when the left/top colour is Transparent; in the inset case that
            // colour is BackColor, so with the constructor's transparent BackColor no inset border
            // is drawn.
            if (cLeftTop != Color.Transparent)
                ControlPaint.DrawBorder(g, ClientRectangle, cLeftTop, m_borderWidth, bbs, cLeftTop, m_borderWidth, bbs, cRightBottom, m_borderWidth, bbs, cRightBottom, m_borderWidth, bbs);
        }

        /// <summary>
        /// Picks the image for the current enabled state, applies the optional monochrome remap,
        /// and either greys it out or draws it centred and nudged when pressed.
        /// </summary>
        private void DrawImage(Graphics g)
        {
            // Disabled buttons use ImageDisabled when there is one, otherwise ImageEnabled, which
            // the greyed-out path below then renders.
            Image image;
            if (Enabled)
                image = ImageEnabled;
            else if (ImageDisabled != null)
                image = ImageDisabled;
            else
                image = ImageEnabled;

            ImageAttributes attr = null;
            if (image != null)
            {
                #region Prepare transparent attributes
                // The remap turns white pixels transparent and black pixels into ForeColor, so one
                // black-on-white image can follow the text colour.
                if (m_monochrom)
                {
                    attr = new ImageAttributes();

                    ColorMap[] remapTable = new ColorMap[2];
                    remapTable[0] = new ColorMap();
                    remapTable[0].OldColor = Color.White;
                    remapTable[0].NewColor = Color.Transparent;
                    remapTable[1] = new ColorMap();
                    remapTable[1].OldColor = Color.Black;
                    remapTable[1].NewColor = ForeColor;

                    attr.SetRemapTable(remapTable);
                }

                // Source rectangle covering the whole image in pixels, shared by both drawing
                // paths.
                Rectangle src = new Rectangle(0, 0, image.Width, image.Height);
                #endregion

                // No dedicated disabled image is available, so one is produced with
                // ControlPaint.DrawImageDisabled.
                if (!Enabled && ImageDisabled == null)
                {
                    #region Disable Image
                    // Copies the image scaled to the client size; with monochrome on, the remapped
                    // image is then drawn over it at its own size from the top-left corner.
                    using (Bitmap bmp = new Bitmap(image, ClientRectangle.Size))
                    {
                        if (attr != null)
                        {
                            using (Graphics tg = Graphics.FromImage(bmp))
                            {
                                // Three points (upper-left, upper-right, lower-left) define the
                                // destination parallelogram for Graphics.DrawImage, reaching to
                                // Width-1 and Height-1.
                                Point[] parallelogram = new Point[3];
                                Point ul = new Point(0, 0);
                                parallelogram[0] = ul;
                                Point ur = new Point(image.Width - 1, 0);
                                parallelogram[1] = ur;
                                Point ll = new Point(0, image.Height - 1);
                                parallelogram[2] = ll;
                                tg.DrawImage(image, parallelogram, src, GraphicsUnit.Pixel, attr);
                            }
                        }
                        // Draws the bitmap greyed at the client origin, using BackColor as the
                        // background it is blended toward.
                        ControlPaint.DrawImageDisabled(g, bmp, 0, 0, this.BackColor);
                    }
                    #endregion
                }
                else
                {
                    #region Normal Image

                    #region Count Image's position
                    // The three destination corners start at the origin and get their coordinates
                    // from the steps below.
                    Point[] parallelogram = new Point[3];

                    // Shifts the image one pixel right and down while pressed with the pointer
                    // inside, to give a pushed look.
                    if (Enabled && m_mouseOver && m_mouseCapture)
                    {
                        parallelogram[0].X = 1;
                        parallelogram[0].Y = 1;
                    }
                    else
                    {
                        parallelogram[0].X = 0;
                        parallelogram[0].Y = 0;
                    }

                    int width = 0;
                    int height = 0;
                    // The image is centred only when the spare room is more than 2 pixels; for
                    // example a 24x20 client and a 16x16 image give offsets 4 and 2, while an
                    // 18-pixel width leaves the X offset 0.
                    if (ClientRectangle.Width - image.Width > 2)
                        width = (ClientRectangle.Width - image.Width) / 2;
                    if (ClientRectangle.Height - image.Height > 2)
                        height = (ClientRectangle.Height - image.Height) / 2;

                    parallelogram[0].X += width;
                    parallelogram[0].Y += height;
                    // Continuing that example pressed: top-left (5,3), top-right (21,3),
                    // bottom-left (5,19), so the image is drawn at its own size.
                    parallelogram[1].X = parallelogram[0].X + image.Width;
                    parallelogram[1].Y = parallelogram[0].Y;
                    parallelogram[2].X = parallelogram[0].X;
                    parallelogram[2].Y = parallelogram[1].Y + image.Height;
                    #endregion
                    // Without the monochrome remap the image is drawn without attributes.
                    if (attr == null)
                        g.DrawImage(image, parallelogram, src, GraphicsUnit.Pixel);
                    else
                        g.DrawImage(image, parallelogram, src, GraphicsUnit.Pixel, attr);

                    #endregion
                }
            }
        }

        /// <summary>
        /// Draws Text in ForeColor inside the client rectangle inset by BorderWidth on every side,
        /// aligned according to TextAlign.
        /// </summary>
        private void DrawText(Graphics g)
        {

            // Nothing is drawn for empty text, so image-only buttons skip creating the format and
            // brush.
            if (String.Compare(Text, string.Empty, false) != 0)
            {
                // For example a 40x20 client with BorderWidth 1 gives a text area of (1,1,38,18).
                Rectangle textRectangle = ClientRectangle;
                textRectangle.X += BorderWidth;
                textRectangle.Y += BorderWidth;
                textRectangle.Width -= 2 * BorderWidth;
                textRectangle.Height -= 2 * BorderWidth;

                StringFormat format = new StringFormat();

                #region Alignment
                // Maps each of the nine ContentAlignment values to horizontal (Alignment) and
                // vertical (LineAlignment) placement; any other value keeps StringFormat defaults.
                if (TextAlign == ContentAlignment.TopLeft)
                {
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Near;
                }
                else if (TextAlign == ContentAlignment.TopCenter)
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                }
                else if (TextAlign == ContentAlignment.TopRight)
                {
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Near;
                }
                else if (TextAlign == ContentAlignment.MiddleLeft)
                {
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                }
                else if (TextAlign == ContentAlignment.MiddleCenter)
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                }
                else if (TextAlign == ContentAlignment.MiddleRight)
                {
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Center;
                }
                else if (TextAlign == ContentAlignment.BottomLeft)
                {
                    format.Alignment = StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Far;
                }
                else if (TextAlign == ContentAlignment.BottomCenter)
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Far;
                }
                else if (TextAlign == ContentAlignment.BottomRight)
                {
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Far;
                }
                #endregion

                using (Brush brush = new SolidBrush(ForeColor))
                {
                    g.DrawString(Text, Font, brush, textRectangle, format);
                }
                // The StringFormat is disposed by hand, unlike the brush, which is released by its
                // using block.
                format.Dispose();
            }
        }

        /// <summary>
        /// Paints in layers: the parent's pixels or base button painting, then the background fill,
        /// image and text, and the border last so it sits on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Parent != null && UseTransparentBackgroud())
            {
                // The container saves the graphics state so the translation below is undone by
                // EndContainer before this control draws its own layers.
                Drawing2D.GraphicsContainer container = e.Graphics.BeginContainer();
                // Shifting by -Left,-Top makes the parent's coordinates line up with this control,
                // so the parent's content at this control's location lands at (0,0).
                e.Graphics.TranslateTransform(-Left, -Top);

                // The clip rectangle is moved into parent coordinates; for a button at Left=10,
                // Top=5 a clip of (0,0,20,20) becomes (10,5,20,20).
                Rectangle rect = e.ClipRectangle;
                rect.Offset(Left, Top);

                PaintEventArgs pe = new PaintEventArgs(e.Graphics, rect);
                InvokePaintBackground(Parent, pe);
                InvokePaint(Parent, pe);
                e.Graphics.EndContainer(container);
            }
            else
            {
                base.OnPaint(e);
            }

            // The fill is skipped when the background is transparent so that the parent content
            // painted above stays visible.
            if (!UseTransparentBackgroud())
                DrawBackground(e.Graphics);
            DrawImage(e.Graphics);
            DrawText(e.Graphics);

            // The border appears only while hovered or pressed.
            if (m_mouseOver | m_mouseCapture)
                DrawBorder(e.Graphics);
        }

        /// <summary>
        /// True when either colour of the pair selected by hover and activation is exactly
        /// Color.Transparent; the default Color.Empty does not compare equal to it, so unset
        /// colours return false.
        /// </summary>
        private bool UseTransparentBackgroud()
        {
            if (m_mouseOver)
            {
                if (m_isActivated)
                {
                    if (ActiveOverBackColorGradientBegin == Color.Transparent ||
                        ActiveOverBackColorGradientEnd == Color.Transparent)
                        return true;
                }
                else
                {
                    if (InactiveOverBackColorGradientBegin == Color.Transparent ||
                        InactiveOverBackColorGradientEnd == Color.Transparent)
                        return true;
                }
            }
            else
            {
                if (m_isActivated)
                {
                    if (ActiveBackColorGradientBegin == Color.Transparent ||
                        ActiveBackColorGradientEnd == Color.Transparent)
                        return true;
                }
                else
                {
                    if (InactiveBackColorGradientBegin == Color.Transparent ||
                        InactiveBackColorGradientEnd == Color.Transparent)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With RepeatClick on, only clicks carrying RepeatClickEventArgs are raised, which
        /// suppresses the normal click on release and leaves only the press and timer clicks.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (!RepeatClick || e is RepeatClickEventArgs)
                base.OnClick(e);
        }

        /// <summary>
        /// Disabling clears the hover and press flags and stops a running repeat so the timer
        /// cannot keep firing; the repaint runs on every change either way.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled)
            {
                m_mouseOver = false;
                m_mouseCapture = false;
                if (RepeatClick && ClickStatus != RepeatClickStatus.Stopped)
                    ClickStatus = RepeatClickStatus.Stopped;
            }

            Invalidate();
        }

        /// <summary>
        /// Only the left button presses the button. The flags are set and a repaint requested only
        /// if they were not already both true.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                if (!(m_mouseCapture && m_mouseOver))
                {
                    m_mouseCapture = true;
                    m_mouseOver = true;
                    Invalidate();
                }

                if (RepeatClick)
                {
                    // With repeat on, one click fires at once on press, and only then does Started
                    // arm the timer with RepeatClickDelay.
                    OnClick(RepeatClickEventArgs.Empty);
                    ClickStatus = RepeatClickStatus.Started;
                }
            }
        }





        /// <summary>
        /// Sets the hover flag and repaints only when it changes, before the base Button raises
        /// MouseEnter.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if ((!m_mouseOver))
            {
                m_mouseOver = true;
                Invalidate();
            }
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Clears the hover flag and repaints only when it changes, so the hover colours and border
        /// go away.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (m_mouseOver)
            {
                m_mouseOver = false;
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Rechecks hover from each reported position so that moving out of the client area while
        /// pressed drops the pressed look and stops Timer_Tick from clicking.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point mousePoint = new Point(e.X, e.Y);
            bool isMouseOver = ClientRectangle.Contains(mousePoint);
            if (isMouseOver != m_mouseOver)
            {
                m_mouseOver = isMouseOver;
                Invalidate();
            }

        }

        /// <summary>
        /// A left-button release clears both flags and stops repeating; a release of another button
        /// changes nothing here.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                if (m_mouseOver || m_mouseCapture)
                {
                    m_mouseOver = false;
                    m_mouseCapture = false;
                    Invalidate();
                }

                if (RepeatClick)
                    ClickStatus = RepeatClickStatus.Stopped;

            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Found by the designer through the ShouldSerialize naming pattern; an empty colour is not
        /// saved.
        /// </summary>
        private bool ShouldSerializeActiveBorderColor()
        {
            if (m_activeBorderColor == Color.Empty)
                return false;
            return true;
        }

        private bool ShouldSerializeInactiveBorderColor()
        {
            if (m_inactiveBorderColor == Color.Empty)
                return false;
            return true;
        }

        /// <summary>
        /// Explicit images are saved only when set, so an image that comes from ImageList is not
        /// saved as an Image value.
        /// </summary>
        private bool ShouldSerializeImageDisabled()
        {
            return (m_imageDisabled != null);
        }

        private bool ShouldSerializeImageEnabled()
        {
            return (m_imageEnabled != null);
        }

        /// <summary>
        /// Clicks only while the button is held with the pointer inside; moving away pauses clicks
        /// without stopping the timer, so they resume on return.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (m_mouseCapture && m_mouseOver)
                OnClick(RepeatClickEventArgs.Empty);

            // The first tick moves Started to Repeating, which switches the timer to the shorter
            // RepeatClickInterval.
            if (ClickStatus == RepeatClickStatus.Started)
                ClickStatus = RepeatClickStatus.Repeating;
        }

        #endregion

        #region Properties
        /// <summary>
        /// The background colour setters store the value without invalidating, so the change shows
        /// on the next repaint.
        /// </summary>
        [Category("Appearance")]
        public Color ActiveBackColorGradientBegin
        {
            get { return m_activeGradientBegin; }
            set { m_activeGradientBegin = value; }
        }
        [Category("Appearance")]
        public Color ActiveBackColorGradientEnd
        {
            get { return m_activeGradientEnd; }
            set { m_activeGradientEnd = value; }
        }

        [Category("Appearance")]
        public Color ActiveOverBackColorGradientBegin
        {
            get { return m_activeOverGradientBegin; }
            set { m_activeOverGradientBegin = value; }
        }
        [Category("Appearance")]
        public Color ActiveOverBackColorGradientEnd
        {
            get { return m_activeOverGradientEnd; }
            set { m_activeOverGradientEnd = value; }
        }

        /// <summary>
        /// Invalidates only when the value changes.
        /// </summary>
        [Category("Appearance")]
        public Color ActiveBorderColor
        {
            get { return m_activeBorderColor; }
            set
            {
                if (m_activeBorderColor != value)
                {
                    m_activeBorderColor = value;
                    Invalidate();
                }
            }
        }

        [Category("Appearance")]
        public Color InactiveBorderColor
        {
            get { return m_inactiveBorderColor; }
            set
            {
                if (m_inactiveBorderColor != value)
                {
                    m_inactiveBorderColor = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Values below 1 are raised to 1, so 0 or -3 become 1; repaints only when the result
        /// differs.
        /// </summary>
        [Category("Appearance"), DefaultValue(1)]
        public int BorderWidth
        {
            get { return m_borderWidth; }
            set
            {
                if (value < 1)
                    value = 1;
                if (m_borderWidth != value)
                {
                    m_borderWidth = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The setter runs only on a real change and drives the timer: Started enables it with the
        /// delay, Repeating only changes the interval, and Stopped or Disabled turn it off.
        /// </summary>
        private RepeatClickStatus ClickStatus
        {
            get { return m_clickStatus; }
            set
            {
                if (m_clickStatus != value)
                {
                    m_clickStatus = value;
                    if (ClickStatus == RepeatClickStatus.Started)
                    {
                        // Starts the wait before the first repeated click, using the
                        // RepeatClickDelay value read at this moment.
                        Timer.Interval = RepeatClickDelay;
                        Timer.Enabled = true;
                    }
                    else if (ClickStatus == RepeatClickStatus.Repeating)
                    {
                        // Only the interval changes here; the timer is already enabled from
                        // Started.
                        Timer.Interval = RepeatClickInterval;
                    }
                    else
                    {
                        // Covers both Stopped and Disabled.
                        Timer.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the explicitly set image first, otherwise the ImageList entry at
        /// ImageIndexDisabled, otherwise null.
        /// </summary>
        [Category("Appearance")]
        public Image ImageDisabled
        {
            get
            {
                if (m_imageDisabled != null)
                    return m_imageDisabled;
                else
                {
                    try
                    {
                        // No ImageList or an index of -1 means no image.
                        if (ImageList == null || ImageIndexDisabled == -1)
                            return null;

                        return ImageList.Images[m_imageIndexDisabled];
                    }
                    catch (Exception)
                    {
                        // Any exception from the lookup, such as an index past the end of the
                        // list, gives null instead of failing the paint.
                        return null;
                    }
                }
            }
            set
            {
                if (m_imageDisabled != value)
                {
                    m_imageDisabled = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// Same lookup order as ImageDisabled, using the enabled index; DrawImage also uses this
        /// image for a disabled button that has no disabled image.
        /// </summary>
        [Category("Appearance")]
        public Image ImageEnabled
        {
            get
            {
                if (m_imageEnabled != null)
                    return m_imageEnabled;
                else
                {
                    try
                    {
                        if (ImageList == null || ImageIndexEnabled == -1)
                            return null;

                        return ImageList.Images[m_imageIndexEnabled];
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
            }
            set
            {
                if (m_imageEnabled != value)
                {
                    m_imageEnabled = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// The designer's image-index converter and editor let the index be picked from ImageList;
        /// it only takes effect when no explicit ImageDisabled is set.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [TypeConverter(typeof(ImageIndexConverter))]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design", typeof(UITypeEditor))]
        [Category("Appearance"), DefaultValue(-1)]
        public int ImageIndexDisabled
        {
            get { return m_imageIndexDisabled; }
            set
            {
                if (m_imageIndexDisabled != value)
                {
                    m_imageIndexDisabled = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Designer-editable ImageList index, used only when no explicit ImageEnabled is set.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(-1)]
        [TypeConverter(typeof(ImageIndexConverter))]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design", typeof(UITypeEditor))]
        [Category("Appearance")]
        public int ImageIndexEnabled
        {
            get { return m_imageIndexEnabled; }
            set
            {
                if (m_imageIndexEnabled != value)
                {
                    m_imageIndexEnabled = value;
                    this.Invalidate();
                }
            }
        }

        [Category("Appearance")]
        public Color InactiveBackColorGradientBegin
        {
            get { return m_inactiveGradientBegin; }
            set { m_inactiveGradientBegin = value; }
        }
        [Category("Appearance")]
        public Color InactiveBackColorGradientEnd
        {
            get { return m_inactiveGradientEnd; }
            set { m_inactiveGradientEnd = value; }
        }

        [Category("Appearance")]
        public Color InactiveOverBackColorGradientBegin
        {
            get { return m_inactiveOverGradientBegin; }
            set { m_inactiveOverGradientBegin = value; }
        }
        [Category("Appearance")]
        public Color InactiveOverBackColorGradientEnd
        {
            get { return m_inactiveOverGradientEnd; }
            set { m_inactiveOverGradientEnd = value; }
        }

        /// <summary>
        /// Switches between the Active and Inactive colour sets; the setter does not invalidate, so
        /// callers repaint when needed.
        /// </summary>
        public bool IsActivated
        {
            get { return m_isActivated; }
            set { m_isActivated = value; }
        }

        /// <summary>
        /// Affects only the border style chosen when disabled and whether a coloured border is
        /// chosen without hover.
        /// </summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool IsPopup
        {
            get { return m_isPopup; }
            set
            {
                if (m_isPopup != value)
                {
                    m_isPopup = value;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// Turns the white-to-transparent, black-to-ForeColor remap in DrawImage on or off.
        /// </summary>
        [Category("Appearance"), DefaultValue(true)]
        public bool Monochrome
        {
            get { return m_monochrom; }
            set
            {
                if (value != m_monochrom)
                {
                    m_monochrom = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Setting true moves to Stopped (armed but idle) and false to Disabled; either stops a
        /// repeat in progress. The getter is true in every state except Disabled.
        /// </summary>
        [Category("Behavior"), DefaultValue(false)]
        public bool RepeatClick
        {
            set { ClickStatus = value ? RepeatClickStatus.Stopped : RepeatClickStatus.Disabled; }
            get { return (ClickStatus != RepeatClickStatus.Disabled); }
        }
        /// <summary>
        /// Read when ClickStatus enters Started, so a change applies from the next press.
        /// </summary>
        [Category("Behavior"), DefaultValue(500)]
        public int RepeatClickDelay
        {
            get { return m_repeatClickDelay; }
            set { m_repeatClickDelay = value; }
        }
        /// <summary>
        /// Read when ClickStatus enters Repeating, so a change applies from the next repeat
        /// sequence.
        /// </summary>
        [Category("Behavior"), DefaultValue(100)]
        public int RepeatClickInterval
        {
            get { return m_repeatClickInterval; }
            set { m_repeatClickInterval = value; }
        }

        /// <summary>
        /// Private accessor used by the ClickStatus setter.
        /// </summary>
        private Timer Timer
        {
            get { return m_timer; }
        }
        /// <summary>
        /// Changes apply only when the new text differs from the stored text.
        /// </summary>
        [Category("Appearance"), DefaultValue("")]
        public string ToolTipText
        {
            get { return m_toolTipText; }
            set
            {
                if (String.Compare(m_toolTipText, value, false) != 0)
                {
                    // The tooltip is created on first use and added to components so that Dispose
                    // releases it.
                    if (m_toolTip == null)
                        m_toolTip = new ToolTip(components);
                    m_toolTipText = value;
                    m_toolTip.SetToolTip(this, value);
                }
            }
        }
        #endregion


    }
}
