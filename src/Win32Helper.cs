/*
 * The native GradientFill call of msimg32.dll and the two structures it takes: the vertices, each a
 * point with a 16-bit colour, and the rectangles that join two of them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace UnJumble2
{
    public sealed class Win32Helper
    {
        public struct TRIVERTEX
        {
            public int x;
            public int y;
            public ushort Red;
            public ushort Green;
            public ushort Blue;
            public ushort Alpha;

            // COLOR16 keeps each 8-bit component in its high byte.
            public TRIVERTEX(int x, int y, Color color)
            {
                this.x = x;
                this.y = y;
                this.Red = (ushort)(color.R << 8);
                this.Green = (ushort)(color.G << 8);
                this.Blue = (ushort)(color.B << 8);
                this.Alpha = (ushort)(color.A << 8);
            }
        }

        public struct GRADIENT_RECT
        {
            public uint UpperLeft;
            public uint LowerRight;

            public GRADIENT_RECT(uint upperLeft, uint lowerRight)
            {
                this.UpperLeft = upperLeft;
                this.LowerRight = lowerRight;
            }
        }

        [DllImport("msimg32.dll", SetLastError = true)]
        public static extern bool GradientFill(IntPtr hdc, TRIVERTEX[] pVertex, uint dwNumVertex,
            GRADIENT_RECT[] pMesh, uint dwNumMesh, uint dwMode);
    }
}
