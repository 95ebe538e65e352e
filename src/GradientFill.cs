/*
 * Paints a two-colour gradient over a rectangle by passing the Graphics object's device context to
 * the native GradientFill call exposed by Win32Helper. Fill builds two vertices at opposite
 * corners, each with its colour, and picks a single rectangle that joins them. It then borrows the
 * HDC, makes the call and releases the HDC before returning the native result.
 */
using System;
using System.Drawing;

namespace UnJumble2
{
    /// <summary>
    /// Uses the "msimg32.dll" library to perform gradient fills.
    /// <b>Notes :-</b>
    /// 
    /// Reference: http://msdn.microsoft.com/library/en-us/gdi/fills_41ss.asp
    /// 
    /// </summary>
    public sealed class GradientFill
    {
        /// <summary>
        /// Defines the direction of the gradient
        /// </summary>
        public enum FillDirection
        {
            /// <summary>
            /// Gradient from left to right
            /// </summary>
            LeftToRight=0,

            /// <summary>
            /// Gradient from top to bottom
            /// </summary>
            TopToBottom = 1
        } ;

        /// <summary>
        /// Overloaded function to support two color structures
        /// </summary>
        /// <param name="gr">The grpahics object to draw on</param>
        /// <param name="rc">The rectangle over which to draw the gradient</param>
        /// <param name="startColor">Gradient start color</param>
        /// <param name="endColor">Gradient end color</param>
        /// <param name="fillDir">Gradient direction</param>
        /// <returns></returns>
        public static bool Fill(Graphics gr, Rectangle rc, Color startColor, Color endColor, FillDirection fillDir)
        {
            // Initialize the two points of the TRIVERTEX structure with the 
            // bounding rectangle data and corresponding color components.
            Win32Helper.TRIVERTEX[] trivert = new Win32Helper.TRIVERTEX[2];
            // Vertex 0 is the top-left corner with the start colour and vertex 1 the bottom-right
            // with the end colour; for rc at (10, 20) sized 100 by 30 they are (10, 20) and (110,
            // 50).
            trivert[0] = new Win32Helper.TRIVERTEX(rc.X, rc.Y, startColor);
            trivert[1] = new Win32Helper.TRIVERTEX(rc.Right, rc.Bottom, endColor );

            Win32Helper.GRADIENT_RECT [] gRect;
            Win32Helper.GRADIENT_RECT [] gRectHoriz = { new Win32Helper.GRADIENT_RECT(0,1)}; 
            Win32Helper.GRADIENT_RECT [] gRectVert = {new Win32Helper.GRADIENT_RECT(0,1) }; 

            // Both arrays hold the same rectangle joining vertex 0 and vertex 1, so the direction
            // is set only by the mode passed last, the enum value 0 or 1.
            if( fillDir == FillDirection.LeftToRight)
                gRect = gRectHoriz;
            else
                gRect = gRectVert;

            // Until ReleaseHdc is called the Graphics object cannot be drawn on, so the release
            // must follow the native call.
            IntPtr hdc = gr.GetHdc();
            
            bool result=Win32Helper.GradientFill(hdc, trivert, (uint)trivert.Length, gRect, 
                (uint)gRect.Length, (uint)fillDir);
            
            gr.ReleaseHdc(hdc);

            return result;
        }
    }
}
