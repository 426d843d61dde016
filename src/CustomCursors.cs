using System.Drawing;
using System.Windows.Forms;
using System;
using System.Drawing.Drawing2D;

namespace CustomGUI
{
    /// <summary>
    /// Defines a series of custom mouse cursors.
    /// </summary>
    public static class CustomCursors
    {
        /// <summary>
        /// Gets the cursor representing the eraser.
        /// </summary>
        public static Cursor GetEraser(int size, Color color)
        {
            // Sizes below one are raised to one so the ellipse and bitmap stay drawable.
            if (size < 1) size = 1;

            // Create a buffered graphics context
            int sizeSquared = ((int)Math.Ceiling((float)(size + 10) / 16)) * 16;
            // The bitmap side is size plus ten rounded up to a multiple of sixteen; size 20 gives
            // 30, rounded to 32.
            Bitmap bmp = new Bitmap(sizeSquared, sizeSquared);
            Graphics g = Graphics.FromImage(bmp);

            // First create the brushes for filling the eraser
            Brush fillBrush = new SolidBrush(color);
            Pen stencilPen = new Pen(Color.Black);

            // Render the eraser graphics
            g.FillEllipse(fillBrush, (sizeSquared / 2) - (size / 2), (sizeSquared / 2) - (size / 2), size, size);
            // The black outline is drawn after the fill so it stays visible on top of the colour.
            g.DrawEllipse(stencilPen, (sizeSquared / 2) - (size / 2), (sizeSquared / 2) - (size / 2), size, size);

            // Create and return a usable cursor object
            Cursor result = new Cursor(bmp.GetHicon());
            fillBrush.Dispose();
            stencilPen.Dispose();
            g.Dispose();
            bmp.Dispose();
            return result;
        }

        /// <summary>
        /// Gets the cursor representing the pencil.
        /// </summary>
        public static Cursor GetPencil()
        {
            // Setup graphics objects for a custom cursor
            Bitmap bmp = new Bitmap(48, 48);
            Graphics g = Graphics.FromImage(bmp);
            Pen pen = new Pen(Color.Black);
            GraphicsPath gp = new GraphicsPath();

            // Draw the pencil diagonal down to the center of the cursor grid
            gp.AddLine(23, 24, 35, 18);
            // The path stays inside the 48 by 48 bitmap, with the tip at 23,24 near the centre of
            // the grid.
            gp.AddLine(35, 18, 47, 6);
            gp.AddLine(47, 6, 41, 0);
            gp.AddLine(41, 0, 29, 12);
            gp.AddLine(29, 12, 23, 24);
            g.DrawPath(pen, gp);

            // Create and return the pencil cursor
            Cursor cursor = new Cursor(bmp.GetHicon());
            gp.Dispose();
            pen.Dispose();
            g.Dispose();
            bmp.Dispose();
            return cursor;
        }
    }
}
