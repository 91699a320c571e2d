/*
 * Holds an X,Y pair of ints in a fixed, unpadded memory layout, converting implicitly to and from
 * System.Drawing.Point in either direction.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Sequential order with Pack = 1 puts X at byte offset 0 and Y at offset 4, eight bytes in
    /// all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StructPoint
    {
        public int X;
        public int Y;
        public StructPoint(int x, int y)
        {
            X = x;
            Y = y;
        }

        public static implicit operator StructPoint(Point point)
        {
            return new StructPoint(point.X, point.Y);
        }

        public static implicit operator Point(StructPoint point)
        {
            return new Point(point.X, point.Y);
        }
    }
}
