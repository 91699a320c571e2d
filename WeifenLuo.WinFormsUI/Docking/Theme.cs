/*
 * Shared, changeable colors for docking drawing; the brush and array properties build new objects
 * from the current color fields on every read.
 */
using System.Drawing;

namespace WeifenLuo.WinFormsUI.Docking
{
    public static class Theme
    {
        /// <summary>
        /// Each read returns a new SolidBrush, which the caller owns and should dispose.
        /// </summary>
        public static SolidBrush HorizontalBrush { get { return new SolidBrush(HorizontalColor); } }
        public static Color[] VerticalSurroundColors { get { return new Color[] { VerticalColor }; } }
        public static Color HorizontalColor = Color.FromArgb(255, 204, 206, 219);
        public static Color VerticalColor = SystemColors.Control;
        public static Color ForeColor = Color.Black;
    }
}
