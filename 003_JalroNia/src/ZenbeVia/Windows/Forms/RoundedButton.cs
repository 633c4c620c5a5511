/*
 * A Button that can outline itself as a rounded rectangle: its paint handler strokes the clip
 * rectangle with a 15-pixel dark pen through DrawRoundRect, then runs base painting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ZenbeVia.Windows.Forms
{
    public sealed class RoundedButton : Button
    {


        public RoundedButton()
        {
          
            try
            {
            }
            catch (Exception err)
            {
            }
        }

        private void RoundedButton_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graph = e.Graphics;
                Pen drawPen = new Pen(System.Drawing.Color.FromArgb(54, 58, 78), 15);

                // Width and height are cut by 1 so the right and bottom edges fall inside the
                // painted area.
                DrawRoundRect(graph, drawPen, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 15);
                base.OnPaint(e);
            }
            catch (Exception err)
            {
            }
        }
        public void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();

            // Traces clockwise from the top edge; each straight edge is followed by a quarter arc
            // in a square of side 2×radius at the next corner, at 270°, 0°, 90° and 180°, and the
            // path joins any gap between segments. With X=0, width=99 and radius 15, the top edge
            // runs from 15 to 69.
            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }
    }
}
