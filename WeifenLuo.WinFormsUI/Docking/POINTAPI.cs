/*
 * Holds two integer coordinates in sequential layout, so the struct can be passed to native code
 * expecting a point.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    [StructLayout(LayoutKind.Sequential)]
    public struct POINTAPI
    {
        public POINTAPI(Point p)
        {
            x = p.X;
            y = p.Y;
        }

        public POINTAPI(int X, int Y)
        {
            x = X;
            y = Y;
        }

        /// <summary>
        /// Declaration order sets memory layout: x comes first, then y.
        /// </summary>
        public int x;
        public int y;
    }
}
