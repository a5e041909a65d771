/*
 * A TextBox with no border that, after the base control handles each WM_PAINT, draws a one-pixel
 * line along its bottom edge in UnderLineColor. Setting that colour invalidates the box, so the
 * line is repainted at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 下划线文本框：无边框，底部画一条线
    /// </summary>
    [ToolboxItem(true)]
    [Description("下划线文本框")]
    public class UnderLineTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private Color underLineColor = Color.Black;

        public UnderLineTextBox()
        {
            this.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// 下划线颜色，Transparent时不画线
        /// </summary>
        [Description("下划线颜色")]
        public Color UnderLineColor
        {
            get { return underLineColor; }
            set
            {
                underLineColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The text box paints itself first; the line is then drawn along its bottom edge.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                using (Pen pen = new Pen(underLineColor))
                {
                    // Height - 1 is the last pixel row inside the control, and the line runs from
                    // x 0 to Width; a box 20 pixels high is underlined on row 19.
                    g.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                }
            }
        }
    }
}
