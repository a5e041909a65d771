/*
 * A borderless 200 by 50 white window, kept out of the taskbar, whose whole area is a bordered,
 * centred label; MessageTip reads and writes that label's text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 后台操作时浮在遮罩层上的提示消息窗体
    /// </summary>
    public class ShadeLayerForm : Form
    {
        private Label lblMessage;

        public ShadeLayerForm()
        {
            this.lblMessage = new Label();
            // Filling the client area lets TextAlign centre the message across the whole window
            // and makes the label's single border the window's visible frame.
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMessage.Font = new Font("宋体", 10);
            this.lblMessage.ForeColor = Color.FromArgb(30, 95, 153);
            this.lblMessage.BorderStyle = BorderStyle.FixedSingle;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.ClientSize = new Size(200, 50);
            this.Controls.Add(this.lblMessage);
        }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string MessageTip
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
    }
}
