/*
 * Paint helpers for WinForms Paint handlers draw a gradient title bar with an image and bold text,
 * a one-pixel border around a panel, and a bottom line for a tool strip. Each helper draws on the
 * Graphics of the PaintEventArgs it is given. GradientTitleBar ends by calling PanelBorder, so a
 * title panel also gets all four border lines. All three helpers take their size from the
 * control's whole client rectangle, not from the clip area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace Serviio.WHS
{
    public static class GuiHelper
    {
        public static void GradientTitleBar(PaintEventArgs target, Panel panel, string titleText, Bitmap image)
        {
            Graphics g = target.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = target.ClipRectangle;
            // A partial repaint gives a smaller clip rectangle, so the full client rectangle is
            // used instead. Without this, the gradient would restart inside the small invalidated
            // region.
            if (!target.ClipRectangle.Equals(panel.ClientRectangle))
            {
                rect = panel.ClientRectangle;
            }

            // An angle of 0 blends left to right, from white to the same blue the border pens use.
            LinearGradientBrush b = new LinearGradientBrush(rect, Color.White, Color.FromArgb(57, 105, 165),0f);
            g.FillRectangle(b, rect);
            b.Dispose();
            g.DrawImageUnscaled(image, 2, 2);
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            using (FontFamily family = new FontFamily("Tahoma"))
            using (Font font = new Font(family,10,FontStyle.Bold))
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(57,69,90)))
            {
                // An x of 28 leaves room for the image, which is drawn unscaled at (2,2).
                g.DrawString(titleText, font, brush, 28, 6);
            }

            PanelBorder(target, panel);
        }

        /// <summary>
        /// A null sides value draws all four edges. A BorderSides instance picks each edge
        /// separately.
        /// </summary>
        public static void PanelBorder(PaintEventArgs target, Panel panel, BorderSides sides = null)
        {
            Graphics g = target.Graphics;
            Rectangle rect = target.ClipRectangle;
            if (!target.ClipRectangle.Equals(panel.ClientRectangle))
            {
                rect = panel.ClientRectangle;
            }

            Pen p = new Pen(Color.FromArgb(57, 105, 165));
            int x1 = 0; // start x
            int y1 = 0; // start y
            // This is the last pixel column inside the client area, so a panel 200 wide gets its
            // right edge at x=199.
            int x2 = rect.Width - 1; // end x
            int y2 = rect.Height - 1; // end y
            if (sides == null || sides.Top)
            {
                g.DrawLine(p, new Point(x1, y1), new Point(x2, y1));
            }
            if (sides == null || sides.Left)
            {
                g.DrawLine(p, new Point(x1, y1), new Point(x1, y2));
            }
            if (sides == null || sides.Right)
            {
                g.DrawLine(p, new Point(x2, y1), new Point(x2, y2));
            }
            if (sides == null || sides.Bottom)
            {
                g.DrawLine(p, new Point(x1, y2), new Point(x2, y2));
            }
            p.Dispose();
        }

        public static void ToolStripBorder(PaintEventArgs target, ToolStrip toolStrip)
        {
            Graphics g = target.Graphics;
            Rectangle rect = target.ClipRectangle;
            if (!target.ClipRectangle.Equals(toolStrip.ClientRectangle))
            {
                rect = toolStrip.ClientRectangle;
            }

            Pen p = new Pen(Color.FromArgb(57, 105, 165));
            //remove top border
            Pen p2 = new Pen(toolStrip.BackColor, 2);

            int x1 = 0; // start x
            int y1 = 0; // start y
            int x2 = rect.Width; // end x
            // The bottom line sits two pixels up, so a strip 25 high gets it at y=23.
            int y2 = rect.Height - 2; // end y

            // These 2-pixel lines in the strip's own back color paint over the top edge and both
            // side edges.
            g.DrawLine(p2, new Point(x1, y1), new Point(x2, y1));
            g.DrawLine(p2, new Point(x1, y1), new Point(x1, y2));
            g.DrawLine(p2, new Point(x2, y1), new Point(x2, y2));

            g.DrawLine(p, new Point(x1, y2), new Point(x2, y2));
            p.Dispose();
            p2.Dispose();
        }

        /// <summary>
        /// All fields default to true, so a new instance draws the same as passing null until some
        /// fields are set to false.
        /// </summary>
        public class BorderSides
        {
            public bool Left = true;
            public bool Top = true;
            public bool Right = true;
            public bool Bottom = true;
        }
    }
}
