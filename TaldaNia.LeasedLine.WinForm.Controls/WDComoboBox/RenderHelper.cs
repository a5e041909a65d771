/*
 * Paints a gradient background into a rectangle, either as a shape with rounded corners or as a
 * plain rectangle, with optional highlight, glass and double-line border layers. The two shorter
 * RenderBackgroundInternal overloads supply a round width of 8 and then a base position of 0.45,
 * and forward to the full overload. That overload builds a four-stop gradient from shades GetColor
 * derives from the base color, fills the shape, then draws each enabled layer on top so the
 * borders end up above the fills. GetColor adds per-channel offsets and clamps each channel to 0
 * to 255.
 */
namespace TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;

    internal class RenderHelper
    {
        internal static void RenderBackgroundInternal(System.Drawing.Graphics g, System.Drawing.Rectangle rect, System.Drawing.Color baseColor, System.Drawing.Color borderColor, System.Drawing.Color innerBorderColor, RoundStyle style, bool drawBorder, bool drawGlass, System.Drawing.Drawing2D.LinearGradientMode mode)
        {
            RenderBackgroundInternal(g, rect, baseColor, borderColor, innerBorderColor, style, 8, drawBorder, drawGlass, mode);
        }

        internal static void RenderBackgroundInternal(System.Drawing.Graphics g, System.Drawing.Rectangle rect, System.Drawing.Color baseColor, System.Drawing.Color borderColor, System.Drawing.Color innerBorderColor, RoundStyle style, int roundWidth, bool drawBorder, bool drawGlass, System.Drawing.Drawing2D.LinearGradientMode mode)
        {
            RenderBackgroundInternal(g, rect, baseColor, borderColor, innerBorderColor, style, roundWidth, 0.45f, drawBorder, drawGlass, mode);
        }

        /// <summary>
        /// basePosition is the fraction along the gradient direction where the base color band
        /// begins. ColorBlend positions must ascend from 0 to 1, so it needs to stay between 0 and
        /// 0.95 to keep basePosition + 0.05 inside that range.
        /// </summary>
        internal static void RenderBackgroundInternal(System.Drawing.Graphics g, System.Drawing.Rectangle rect, System.Drawing.Color baseColor, System.Drawing.Color borderColor, System.Drawing.Color innerBorderColor, RoundStyle style, int roundWidth, float basePosition, bool drawBorder, bool drawGlass, System.Drawing.Drawing2D.LinearGradientMode mode)
        {
            if (drawBorder)
            {
                // A one-pixel pen drawing a rectangle covers one pixel past its Width and Height,
                // so shrinking first keeps the right and bottom border lines inside the area. The
                // fills also use this smaller rect.
                rect.Width -= 1;
                rect.Height -= 1;
            }
            // The two Transparent end colors are placeholders, replaced by the InterpolationColors
            // blend set below.
            using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, mode))
            {
                System.Drawing.Color[] colorArray = new System.Drawing.Color[4];
                // The offsets leave alpha unchanged and add to red, green and blue. For a base of
                // (255, 100, 150, 200), the end stops become (255, 135, 174, 209) and the second
                // stop (255, 113, 158, 203).
                colorArray[0] = GetColor(baseColor, 0, 0x23, 0x18, 9);
                colorArray[1] = GetColor(baseColor, 0, 13, 8, 3);
                colorArray[2] = baseColor;
                colorArray[3] = GetColor(baseColor, 0, 0x23, 0x18, 9);
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
                // At the default 0.45 the stops sit at 0, 0.45, 0.5 and 1, so the shading reaches
                // the base color at 0.5 and then lightens again toward the far edge.
                blend.Positions = new float[] { 0f, basePosition, basePosition + 0.05f, 1f };
                blend.Colors = colorArray;
                brush.InterpolationColors = blend;
                // RoundStyle.None takes the rectangle branch below. Every other style fills the
                // path GraphicsPathHelper.CreatePath builds from rect, roundWidth and the style.
                if (style != RoundStyle.None)
                {
                    using (System.Drawing.Drawing2D.GraphicsPath path = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                    {
                        g.FillPath(brush, path);
                    }
                    // Only base colors with alpha above 80 get the white highlight at alpha 128
                    // over the leading basePosition share. A vertical rect 30 pixels high at 0.45
                    // gets a band 13 pixels high, since 13.5 is truncated.
                    if (baseColor.A > 80)
                    {
                        System.Drawing.Rectangle rect2 = rect;
                        if (mode == System.Drawing.Drawing2D.LinearGradientMode.Vertical)
                        {
                            rect2.Height = (int) (rect2.Height * basePosition);
                        }
                        else
                        {
                            rect2.Width = (int) (rect.Width * basePosition);
                        }
                        // The highlight path uses RoundStyle.Top whatever style the background
                        // has.
                        using (System.Drawing.Drawing2D.GraphicsPath path2 = GraphicsPathHelper.CreatePath(rect2, roundWidth, RoundStyle.Top, false))
                        {
                            using (System.Drawing.SolidBrush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(0x80, 0xff, 0xff, 0xff)))
                            {
                                g.FillPath(brush2, path2);
                            }
                        }
                    }
                    if (drawGlass)
                    {
                        // The glass rect starts where the highlight ends and spans twice the
                        // remaining length. For height 30 at 0.45, it starts 13.5 pixels down and
                        // is (30 - 13.5) * 2 = 33 high.
                        System.Drawing.RectangleF glassRect = rect;
                        if (mode == System.Drawing.Drawing2D.LinearGradientMode.Vertical)
                        {
                            glassRect.Y = rect.Y + (((float) rect.Height) * basePosition);
                            glassRect.Height = (((float) (rect.Height - (rect.Height * basePosition))) * 2f);
                        }
                        else
                        {
                            glassRect.X = rect.X + (((float) rect.Width) * basePosition);
                            glassRect.Width = (((float) (rect.Width - (rect.Width * basePosition))) * 2f);
                        }
                        // The rounded branch passes 170 here, where the square branch passes 200.
                        ControlPaintEx.DrawGlass(g, glassRect, 170, 0);
                    }
                    // The outer line uses borderColor on the shape itself. rect is then inset and
                    // the same shape redrawn with innerBorderColor, giving two adjacent one-pixel
                    // lines.
                    if (drawBorder)
                    {
                        using (System.Drawing.Drawing2D.GraphicsPath path3 = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                        {
                            using (System.Drawing.Pen pen = new System.Drawing.Pen(borderColor))
                            {
                                g.DrawPath(pen, path3);
                            }
                        }
                        // Inflate(-1, -1) moves every edge in by one pixel, so width and height
                        // each shrink by two.
                        rect.Inflate(-1, -1);
                        using (System.Drawing.Drawing2D.GraphicsPath path4 = GraphicsPathHelper.CreatePath(rect, roundWidth, style, false))
                        {
                            using (System.Drawing.Pen pen2 = new System.Drawing.Pen(innerBorderColor))
                            {
                                g.DrawPath(pen2, path4);
                            }
                        }
                    }
                }
                else
                {
                    // The square branch repeats the same layers, using FillRectangle and
                    // DrawRectangle in place of paths.
                    g.FillRectangle(brush, rect);
                    if (baseColor.A > 80)
                    {
                        System.Drawing.Rectangle highlightRect = rect;
                        if (mode == System.Drawing.Drawing2D.LinearGradientMode.Vertical)
                        {
                            highlightRect.Height = (int) (highlightRect.Height * basePosition);
                        }
                        else
                        {
                            highlightRect.Width = (int) (rect.Width * basePosition);
                        }
                        using (System.Drawing.SolidBrush brush3 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(0x80, 0xff, 0xff, 0xff)))
                        {
                            g.FillRectangle(brush3, highlightRect);
                        }
                    }
                    if (drawGlass)
                    {
                        System.Drawing.RectangleF glassRect = rect;
                        if (mode == System.Drawing.Drawing2D.LinearGradientMode.Vertical)
                        {
                            glassRect.Y = rect.Y + (((float) rect.Height) * basePosition);
                            glassRect.Height = (((float) (rect.Height - (rect.Height * basePosition))) * 2f);
                        }
                        else
                        {
                            glassRect.X = rect.X + (((float) rect.Width) * basePosition);
                            glassRect.Width = (((float) (rect.Width - (rect.Width * basePosition))) * 2f);
                        }
                        ControlPaintEx.DrawGlass(g, glassRect, 200, 0);
                    }
                    if (drawBorder)
                    {
                        using (System.Drawing.Pen pen3 = new System.Drawing.Pen(borderColor))
                        {
                            g.DrawRectangle(pen3, rect);
                        }
                        rect.Inflate(-1, -1);
                        using (System.Drawing.Pen pen4 = new System.Drawing.Pen(innerBorderColor))
                        {
                            g.DrawRectangle(pen4, rect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each channel is base plus offset, capped at 255 above and raised to 0 below by Math.Max,
        /// so offsets may be negative: red 240 plus 35 gives 255, and red 10 plus -20 gives 0.
        /// </summary>
        internal static System.Drawing.Color GetColor(System.Drawing.Color colorBase, int a, int r, int g, int b)
        {
            int baseA = colorBase.A;
            int baseR = colorBase.R;
            int baseG = colorBase.G;
            int baseB = colorBase.B;
            if ((a + baseA) > 0xff)
            {
                a = 0xff;
            }
            else
            {
                a = Math.Max(0, a + baseA);
            }
            if ((r + baseR) > 0xff)
            {
                r = 0xff;
            }
            else
            {
                r = Math.Max(0, r + baseR);
            }
            if ((g + baseG) > 0xff)
            {
                g = 0xff;
            }
            else
            {
                g = Math.Max(0, g + baseG);
            }
            if ((b + baseB) > 0xff)
            {
                b = 0xff;
            }
            else
            {
                b = Math.Max(0, b + baseB);
            }
            return System.Drawing.Color.FromArgb(a, r, g, b);
        }
    }
}
