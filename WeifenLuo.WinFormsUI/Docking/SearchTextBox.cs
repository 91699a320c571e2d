/*
 * A text box that repaints its background and draws the shared static SearchIcon at its left edge
 * after the base handler processes message 0xF. It does this only while the box is empty, enabled,
 * editable and unfocused, and only when SearchIcon is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class SearchTextBox : TextBox
    {
        public static Bitmap SearchIcon;

        public SearchTextBox(string text = "")
        {
            this.Text = text;
            this.Width = 96;
        }

		protected override void WndProc(ref Message m)
		{
            base.WndProc(ref m);

            switch (m.Msg)
			{
				case 0xF:
					using (Graphics graphics = this.CreateGraphics())
					{
						if (this.Enabled && !this.ReadOnly && !this.Focused && SearchIcon != null && this.TextLength == 0)
						{
							//背景塗りつぶし
							using (Brush brush = new SolidBrush(this.BackColor))
								graphics.FillRectangle(brush, this.ClientRectangle);

							//画像描画
							Image img = SearchIcon;

							int x = 0;
							// Centers the icon vertically; a 20-pixel-high box with a 16-pixel
							// icon gives y = 2.
							int y = (this.ClientRectangle.Height - img.Height) / 2;

							graphics.DrawImage(img, x, y, img.Width, img.Height);
						}
					}
					break;
			}
		}
    }
}
