namespace TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Builds rectangle outlines with rounded corners.
    /// </summary>
    internal static class GraphicsPathHelper
    {
        /// <summary>
        /// Returns the outline of rect with corners of the given radius where style rounds them.
        /// With correction the outline is one pixel narrower and lower, so a pen of width 1
        /// stays inside rect.
        /// </summary>
        internal static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
        {
            GraphicsPath path = new GraphicsPath();
            int fix = correction ? 1 : 0;
            int right = rect.Right - fix;
            int bottom = rect.Bottom - fix;
            int diameter = radius * 2;
            bool roundTop = style == RoundStyle.All || style == RoundStyle.Top;
            bool roundBottom = style == RoundStyle.All;
            if (roundTop)
            {
                path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
                path.AddArc(right - diameter, rect.Y, diameter, diameter, 270, 90);
            }
            else
            {
                path.AddLine(rect.X, rect.Y, right, rect.Y);
            }
            if (roundBottom)
            {
                path.AddArc(right - diameter, bottom - diameter, diameter, diameter, 0, 90);
                path.AddArc(rect.X, bottom - diameter, diameter, diameter, 90, 90);
            }
            else
            {
                path.AddLine(right, bottom, rect.X, bottom);
            }
            path.CloseFigure();
            return path;
        }
    }
}
