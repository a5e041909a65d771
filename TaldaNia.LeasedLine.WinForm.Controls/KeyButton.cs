/*
 * Draws a 24 by 24 panel as a key. It swaps BackColor among three configured colors as the mouse
 * enters, presses, releases and leaves. It then paints an optional one-pixel border and the Text
 * centered on the face. The colors are read only at those mouse events, so setting one takes
 * effect at the next event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    internal class KeyButton : Panel
    {
        public KeyButton()
        {
            this.Size = new Size(24, 24);
        }

        #region 属性

        public Color MouseOverColor { get; set; }

        public Color MouseDownColor { get; set; }

        public Color DefaultBackCorlor { get; set; }

        public Color BorderColor { get; set; }

        public TextBox TargetTextBox { get; set; }

        public bool ShowBorder { get; set; }

        #endregion

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            this.BackColor = MouseDownColor;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Release sets the default color rather than the mouse-over color, so the key looks
            // idle until the next enter or hover event.
            this.BackColor = DefaultBackCorlor;
            base.OnMouseUp(mevent);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            this.BackColor = MouseOverColor;
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.BackColor = DefaultBackCorlor;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.BackColor = MouseOverColor;
            base.OnMouseEnter(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint fills BackColor first, so the border and text drawn after it land on
            // top. The border ends at Width - 1 and Height - 1 because a one-pixel pen covers the
            // end coordinate, so on a 24-pixel key it spans pixels 0 to 23.
            base.OnPaint(e);
            //画边框
            if (ShowBorder)
                e.Graphics.DrawRectangle(new Pen(new SolidBrush(BorderColor), 1), 0, 0, this.Width - 1, this.Height - 1);
            //画文本
            if (!string.IsNullOrEmpty(this.Text))
            { 
                // The layout box is the whole client area with both alignments centered, so the
                // label sits in the middle of the key.
                e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), new RectangleF(0, 0, this.ClientSize.Width, this.ClientSize.Height), new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center });
            }
        }
    }
}
