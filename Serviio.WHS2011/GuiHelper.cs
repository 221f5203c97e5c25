/*
 * Draws a one-pixel border on chosen edges of a control from its Paint handler. DrawBorder sizes
 * the border from the control's client area, draws each enabled edge with a fixed-colour pen, then
 * disposes the pen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Serviio.WHS2011
{
    public static class GuiHelper
    {
        public class BorderSides
        {
            public bool Top = true;
            public bool Right = true;
            public bool Bottom = true;
            public bool Left = true;

            public BorderSides()
            {
            }

            public BorderSides(bool top, bool right, bool bottom, bool left)
            {
                this.Top = top;
                this.Right = right;
                this.Bottom = bottom;
                this.Left = left;
            }
        }

        /// <summary>
        /// A null sides draws all four edges, as does a default BorderSides, whose flags all start
        /// true.
        /// </summary>
        public static void DrawBorder(PaintEventArgs target, Control control, BorderSides sides = null)
        {
            Graphics g = target.Graphics;
            Rectangle r = target.ClipRectangle;
            // The client rectangle is used even when the clip is smaller, so a partial repaint
            // still puts the edges at the control's outer bounds.
            if (!target.ClipRectangle.Equals(control.ClientRectangle))
            {
                r = control.ClientRectangle;
            }

            Pen p = new Pen(Color.FromArgb(181, 203, 165));

            int x = 0;
            int y = 0;
            // The last drawable pixel is at Width - 1, so a 100 by 30 control gets its right edge
            // at x 99 and its bottom edge at y 29.
            int x1 = r.Width - 1;
            int y1 = r.Height - 1;

            if (sides == null || sides.Top) {
                g.DrawLine(p, new Point(x, y), new Point(x1, y));
            }
            if (sides == null || sides.Right) {
                g.DrawLine(p, new Point(x1, y), new Point(x1, y1));
            }
            if (sides == null || sides.Bottom) {
                g.DrawLine(p, new Point(x, y1), new Point(x1, y1));
            }
            if (sides == null || sides.Left) {
                g.DrawLine(p, new Point(x, y), new Point(x, y1));
            }
            p.Dispose();
        }   
    }
}
