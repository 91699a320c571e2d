/*
 * Implements a floating window with no system frame that paints its own caption strip, border and
 * size grip, and answers hit-testing itself so that its edges resize the window and its caption
 * drags it. Initialize builds the close button, the pin button and the search box. It must run
 * before the form is shown or resized, because fixButtonsLocation, called from OnShown and
 * OnSizeChanged, places those controls against the right edge. OnPaint picks the border color by
 * whether the form is active, and OnActivated and OnDeactivate repaint so that color follows
 * focus. CommonClickThruHandler lets child controls start a window drag as if the caption had been
 * pressed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;



namespace WeifenLuo.WinFormsUI.Docking
{
    /**
     * @brief
     * ボーダーレスフローティングフォームクラス
     */
    public class BorderlessFloatingForm : Form
    {
        // ----------------------- DLL IMPORT -------------------------- //
        protected static class Dwmapi
        {
            /// <summary>
            /// Only reached from DwmGetColorizationColor below, which catches
            /// EntryPointNotFoundException if the export is absent and DllNotFoundException if
            /// Dwmapi.dll itself is.
            /// </summary>
            [DllImport("Dwmapi.dll", EntryPoint = "DwmGetColorizationColor")]
            public static extern void DwmGetColorizationColor(out int pcrColorization, out bool pfOpaqueBlend);
        }

        /// <summary>
        /// Together with ReleaseCapture, lets CommonClickThruHandler hand a left press on a child
        /// control to Windows as a press on the caption.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern nint SendMessage(nint hWnd, int msg, nint wParam, nint lParam);

        [DllImport("user32.dll")] 
        private static extern bool ReleaseCapture();

        // ------------------------- FIELDS ---------------------------- //
        public bool isVisibleMaximize = true;

        private const int WM_POPUPSYSTEMMENU = 0x0313;
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;

        /// <summary>
        /// Hit-test results that WndProc returns for the resize band; Windows shows the matching
        /// sizing cursor and resizes in that direction.
        /// </summary>
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;

        private System.Windows.Forms.Button pinButton;
        private System.Windows.Forms.Button closeButton;

        /// <summary>
        /// cGrip also sets the bottom-right square, in pixels, that WndProc treats as a diagonal
        /// resize corner beyond the border band.
        /// </summary>
        private const int cGrip = 16;      // Grip size
        /// <summary>
        /// Serves as both the top padding that keeps docked children out of the caption and the
        /// height above which WndProc reports the caption for dragging.
        /// </summary>
        private const int cCaption = 24;   // Caption bar height;

        private const int cBorderLineWidth = 1;
        /// <summary>
        /// Thickness, in pixels, of the band along each edge that WndProc reports as a resize
        /// border; also the left, right and bottom padding.
        /// </summary>
        private const int cBorderWidth = 3;

        private SearchTextBox textBoxSearch;

        private Color captionBackColor = System.Drawing.SystemColors.Window;
        /// <summary>
        /// Evaluated for each new instance; DwmGetColorizationColor returns
        /// SystemColors.ActiveCaption here.
        /// </summary>
        private Color activeBorderColor = DwmGetColorizationColor();
        private Color inactiveBorderColor = SystemColors.InactiveBorder;

        /**
         * @brief
         * 【明示的なリサイズ取得】プロパティ
         */
        [DefaultValue(false)]
        public bool UseResizeForced { get; set; }

        /**
         * @brief
         * 【キャプションカラー】プロパティ
         */
        protected Color CaptionBackColor
        {
            get
            {
                return captionBackColor;
            }
            set
            {
                // Keeps both buttons' backgrounds equal to the caption fill so they blend into the
                // strip; the buttons exist only after Initialize, so this setter needs Initialize
                // first.
                pinButton.BackColor = closeButton.BackColor = captionBackColor = value;
                Invalidate();
            }
        }

        /**
         * @brief
         * 【アクティブボーダーカラー】プロパティ
         */
        protected Color ActiveBorderColor
        {
            get
            {
                return activeBorderColor;
            }
            set
            {
                activeBorderColor = value;
                Invalidate();
            }
        }

        /**
         * @brief
         * 【非アクティブボーダーカラー】プロパティ
         */
        protected Color InactiveBorderColor
        {
            get
            {
                return inactiveBorderColor;
            }
            set
            {
                inactiveBorderColor = value;
                Invalidate();
            }
        }

        /**
         * @brief
         * 【検索テキストボックス】取得プロパティ
         */
        protected TextBox TextBoxSearch
        {
            get
            {
                // Null until Initialize creates the search box.
                return textBoxSearch;
            }
        }


        /**
         * @brief
         * 初期化メソッド
         */
        public void Initialize(Image closeImage, Image pinButtonImage, Action onClose, Action onPin)
        {
            // With no system frame, the caption, border and resize edges all come from OnPaint and
            // WndProc.
            FormBorderStyle = FormBorderStyle.None;
            DoubleBuffered = true;

            // Repaints the whole client area on every resize, so the border and grip drawn at the
            // right and bottom edges leave no stale lines.
            SetStyle(ControlStyles.ResizeRedraw, true);

            // Keeps docked children clear of the painted caption and the resize band; for a
            // 300x200 form the usable area is 294 wide and 173 high.
            Padding = new Padding(cBorderWidth, cCaption, cBorderWidth, cBorderWidth);

            int buttonWidth = 16;
            int buttonHeight = 16;

            closeButton = new System.Windows.Forms.Button();
            Controls.Add(closeButton);
            {
                closeButton.Width = buttonWidth;
                closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                closeButton.FlatAppearance.BorderSize = 0;
                closeButton.Height = buttonHeight;
                closeButton.BackgroundImage = closeImage;
                closeButton.TextAlign = ContentAlignment.MiddleCenter;
                closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                // onClose and onPin are invoked directly on click, so callers pass non-null
                // actions.
                closeButton.MouseClick += (object sender, MouseEventArgs e) => onClose.Invoke();
                closeButton.BackColor = System.Drawing.SystemColors.Window;
                closeButton.BackgroundImageLayout = ImageLayout.None;
            }

            pinButton = new System.Windows.Forms.Button();
            Controls.Add(pinButton);
            {
                pinButton.Width = buttonWidth;
                pinButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                pinButton.FlatAppearance.BorderSize = 0;
                pinButton.Height = buttonHeight;
                pinButton.BackgroundImage = pinButtonImage;
                pinButton.TextAlign = ContentAlignment.MiddleCenter;
                pinButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                pinButton.MouseClick += (object sender, MouseEventArgs e) => onPin.Invoke();
                pinButton.BackColor = System.Drawing.SystemColors.Window;
                // isVisibleMaximize is read only here, so changing it after Initialize does not
                // show or hide the pin button.
                pinButton.Visible = isVisibleMaximize;
                pinButton.BackgroundImageLayout = ImageLayout.None;
            }

            // Keeps SearchTextBox's default width of 96, which fixButtonsLocation uses to place
            // the box left of the pin button.
            textBoxSearch = new SearchTextBox("");

            textBoxSearch.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);

            textBoxSearch.BorderStyle = BorderStyle.None;

            Controls.Add(textBoxSearch);
        }

        protected override void OnShown(EventArgs e)
        {
            // Placement depends on the final width, so it is redone on first show and on every
            // size change.
            fixButtonsLocation();
            base.OnShown(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            fixButtonsLocation();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Lays controls out from the right edge. For a form 300 wide, the close button goes to x =
        /// 300 - 16 - 4 = 280, the pin button to 300 - 32 - 4 = 264, and the search box to 264 - 96
        /// - 1 = 167.
        /// </summary>
        private void fixButtonsLocation()
        {
            closeButton.Location = new Point(Width - closeButton.Width - 4, 1);
            // Uses the close button's width twice; since both buttons are 16 wide, the pin button
            // sits directly left of the close button.
            pinButton.Location = new Point(Width - closeButton.Width * 2 - 4, 1);

            TextBoxSearch.Location = new Point(pinButton.Location.X - TextBoxSearch.Width - 1, 4);

        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                cp.ClassStyle |= 0x00020000; // Drop shadow
                cp.Style |= 0x00020008;
                return cp;
            }
        }

        /**
         * @brief
         * アクティブキャプションのカラー取得メソッド
         */
        protected static Color DwmGetColorizationColor()
        {
            try
            {
                // The returned color and blend flag are discarded. Success and both caught
                // failures all reach the SystemColors.ActiveCaption return below.
                Dwmapi.DwmGetColorizationColor(out int colorizationColor, out bool opaqueBlend);
            }
            catch (EntryPointNotFoundException)
            {
            }
            catch (DllNotFoundException)
            {
            }
            return SystemColors.ActiveCaption;
        }



        /**
         * @brief
         * 描画イベント処理メソッド
         * @param e
         * パラメータ
         */
        protected override void OnPaint(PaintEventArgs e)
        {
            // Compared on each paint, which is why activation changes must invalidate the form.
            bool isActive = ActiveForm == this;

            using (Brush brushCaptionText = new SolidBrush(SystemColors.ActiveCaptionText))
            {
                using (Brush brushCaption = new SolidBrush(CaptionBackColor))
                {
                    // Draw active or inactive border
                    using (Pen borderPen = isActive ? new Pen(ActiveBorderColor) : new Pen(InactiveBorderColor))
                    {
                        // Draw caption
                        Rectangle rect = new Rectangle(0, 0, ClientSize.Width, cCaption);

                        // Draw sizegrip
                        if (SizeGripStyle != SizeGripStyle.Hide)
                        {
                            // Drawn first, so the caption fill and border painted afterwards sit
                            // on top where they overlap.
                            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, ClientSize.Width - cGrip, ClientSize.Height - cGrip, cGrip, cGrip);
                        }

                        // Fill caption
                        e.Graphics.FillRectangle(brushCaption, rect);

                        // Draw border
                        e.Graphics.DrawRectangle(borderPen, new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1));

                        // Caption text starts 5 pixels in from the top-left corner, just inside
                        // the 3-pixel border band.
                        int borderOffset = 5;
                        // Draw text
                        e.Graphics.DrawString(Text, Font, brushCaptionText, borderOffset, borderOffset);
                    }
                }
            }
        }

        /**
         * @brief
         * ディアクティブイベント処理メソッド
         * @param e
         * パラメータ
         */
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);

            // Repaints so the border switches to InactiveBorderColor.
            this.Invalidate();
        }

        /**
         * @brief
         * アクティブイベント処理メソッド
         * @param e
         * パラメータ
         */
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Repaints so OnPaint sees this form as ActiveForm and uses ActiveBorderColor.
            this.Invalidate();
        }

        /**
         * @brief
         * WINDOWプロシージャ処理メソッド
         * @param m
         * パラメータ
         */
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x84:          // Trap WM_NCHITTEST
                    // The hit-test message carries screen coordinates packed in LParam. The
                    // Point(int) constructor takes X from the low 16 bits and Y from the high 16
                    // bits, and the unchecked cast truncates the 64-bit value.
                    Point pos = new Point(unchecked((int)m.LParam.ToInt64()));
                    pos = this.PointToClient(pos);

                    // Horizontal area: 1 = left, 2 = center, 3 = right
                    int hitArea;
                    // Combines column and row into one code. In a 300x400 client area, (2, 100)
                    // gives 1 + 20 = 21, which is HTLEFT, and (298, 398) gives 3 + 30 = 33, which
                    // is HTBOTTOMRIGHT.
                    if (pos.X <= cBorderWidth)
                    {
                        hitArea = 1;
                    }
                    else if (pos.X >= ClientSize.Width - cBorderWidth)
                    {
                        hitArea = 3;
                    }
                    else
                    {
                        hitArea = 2;
                    }

                    // Vertical area: 10 = top, 20 = middle, 30 = bottom
                    if (pos.Y <= cBorderWidth)
                    {
                        hitArea += 10;
                    }
                    else if (pos.Y >= ClientSize.Height - cBorderWidth)
                    {
                        hitArea += 30;
                    }
                    else
                    {
                        hitArea += 20;
                    }

                    switch (hitArea)
                    {
                        // Each edge case sets Result and returns without calling base.WndProc, so
                        // Windows uses this answer instead of the default client-area one.
                        case 11:
                            {
                                m.Result = (IntPtr)HTTOPLEFT;
                                return;
                            }
                        case 13:
                            {
                                m.Result = (IntPtr)HTTOPRIGHT;
                                return;
                            }
                        case 31:
                            {
                                m.Result = (IntPtr)HTBOTTOMLEFT;
                                return;
                            }
                        case 33:
                            {
                                m.Result = (IntPtr)HTBOTTOMRIGHT;
                                return;
                            }
                        case 21:
                            {
                                m.Result = (IntPtr)HTLEFT;
                                return;
                            }
                        case 23:
                            {
                                m.Result = (IntPtr)HTRIGHT;
                                return;
                            }
                        // Within the top 3 pixels, resizing wins over caption dragging, because
                        // this case is decided before the caption check in default.
                        case 12:
                            {
                                m.Result = (IntPtr)HTTOP;
                                return;
                            }
                        case 32:
                            {
                                m.Result = (IntPtr)HTBOTTOM;
                                return;
                            }
                        default:
                            {
                                // Handles interior points (code 22). The top 24 pixels drag like a
                                // caption, and a 16-pixel square at the bottom right resizes
                                // diagonally.
                                if (pos.Y < cCaption)
                                {
                                    m.Result = (IntPtr)HT_CAPTION;
                                    return;
                                }
                                else if (pos.X >= ClientSize.Width - cGrip)
                                {
                                    if (pos.Y >= ClientSize.Height - cGrip)
                                    {
                                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                                        return;
                                    }
                                }
                            }
                            break;
                    }
                    // Anything not claimed above goes to base.WndProc and is treated as ordinary
                    // client area.
                    break;
            }

            base.WndProc(ref m);
        }


        /**
         * @brief
         * コモンクリックイベントハンドラのイベント処理メソッド
         * @param sender
         * パラメータ
         * @param e
         * パラメータ
         */
        public void CommonClickThruHandler(object sender, MouseEventArgs e)
        {
            // Meant for a child control's mouse event. Releasing that control's capture and then
            // sending a caption press makes Windows run its normal window-move loop for a left
            // drag.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero); 
            }
        }

        /**
         * @brief
         * 初期化メソッド
         */
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderlessFloatingForm));

            SuspendLayout();

            // Form
            ClientSize = new System.Drawing.Size(284, 261);
            Font = new Font("Meiryo UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 128);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "SBMainForm";

            ResumeLayout(false);

        }

        /// <summary>
        /// Returns 16 after Initialize; closeButton is null before Initialize.
        /// </summary>
        protected int GetButtonWidth()
        {
            return closeButton.Width;
        }
    }
}
