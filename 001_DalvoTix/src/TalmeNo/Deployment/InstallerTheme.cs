/*
 * Builds a closed rounded-rectangle path from four corner arcs.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalmeNo.Deployment
{
    internal static class InstallerTheme
    {
        internal static GraphicsPath Round(RectangleF bounds, float radius)
        {
            // Each corner arc fits a square of side twice the radius; with radius 8 every corner
            // square is 16 by 16. The arcs run clockwise from top-left, and the caller owns and
            // disposes the returned path.
            float diameter = radius * 2F;
            GraphicsPath path = new GraphicsPath();
            path.AddArc(bounds.X, bounds.Y, diameter, diameter, 180F, 90F);
            path.AddArc(bounds.Right - diameter, bounds.Y, diameter, diameter, 270F, 90F);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0F, 90F);
            path.AddArc(bounds.X, bounds.Bottom - diameter, diameter, diameter, 90F, 90F);
            path.CloseFigure();
            return path;
        }
    }
}
