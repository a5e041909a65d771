namespace TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Extra painting effects for owner-drawn controls.
    /// </summary>
    internal static class ControlPaintEx
    {
        /// <summary>
        /// Draws a white glass glow: an ellipse filling rect, white with alphaCenter at its
        /// centre fading to alphaSurround at its edge.
        /// </summary>
        internal static void DrawGlass(Graphics g, RectangleF rect, int alphaCenter, int alphaSurround)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(rect);
                using (PathGradientBrush brush = new PathGradientBrush(path))
                {
                    brush.CenterColor = Color.FromArgb(alphaCenter, Color.White);
                    brush.SurroundColors = new Color[] { Color.FromArgb(alphaSurround, Color.White) };
                    brush.CenterPoint = new PointF(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
                    g.FillPath(brush, path);
                }
            }
        }
    }
}
