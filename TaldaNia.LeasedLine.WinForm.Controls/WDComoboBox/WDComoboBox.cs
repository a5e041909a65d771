/*
 * A ComboBox that, after the system handles each WM_PAINT, draws its own drop-down button and a
 * one-pixel border over the native ones. BaseColor and BorderColor are passed to that drawing, and
 * setting either one invalidates the control so the new colour shows at once.
 */
namespace TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// 自绘边框和下拉按钮的下拉框
    /// </summary>
    [ToolboxItem(true)]
    [Description("自绘边框和下拉按钮的下拉框")]
    public class WDComoboBox : ComboBox
    {
        private const int WM_PAINT = 0x000F;
        private Color baseColor = Color.LightSteelBlue;
        private Color borderColor = Color.LightSteelBlue;

        /// <summary>
        /// 下拉按钮的基色
        /// </summary>
        [Description("下拉按钮的基色")]
        public Color BaseColor
        {
            get { return baseColor; }
            set
            {
                baseColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Description("边框颜色")]
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The system paints the box first; the border and the drop-down button are then drawn
        /// over it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
                RenderComboBox();
        }

        private void RenderComboBox()
        {
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                int buttonWidth = SystemInformation.VerticalScrollBarWidth;
                // The button is one scroll-bar width wide and inset one pixel at the top, right
                // and bottom. With Width 120, Height 22 and a 17-pixel scroll bar, it covers x 102
                // to 118 and y 1 to 20, leaving column 119 and rows 0 and 21 for the border.
                Rectangle buttonRect = new Rectangle(Width - buttonWidth - 1, 1, buttonWidth, Height - 2);
                RenderHelper.RenderBackgroundInternal(g, buttonRect, baseColor, borderColor, Color.FromArgb(200, 255, 255, 255), RoundStyle.All, 2, true, true, LinearGradientMode.Vertical);

                // A small downward triangle in the middle of the button.
                int x = buttonRect.X + buttonRect.Width / 2;
                int y = buttonRect.Y + buttonRect.Height / 2;
                // The arrow is 8 pixels wide and 4 high, with its tip below the button's centre.
                Point[] arrow = new Point[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) };
                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    g.FillPolygon(brush, arrow);
                }

                // Antialiasing is turned off for the border, so the one-pixel rectangle lands on
                // whole pixels instead of blurring across two.
                g.SmoothingMode = SmoothingMode.None;
                using (Pen pen = new Pen(borderColor))
                {
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
