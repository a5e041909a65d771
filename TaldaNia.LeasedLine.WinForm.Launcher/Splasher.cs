/*
 * Shows a borderless, topmost startup banner, closes it, and reports startup errors in a message
 * box; the banner lives in one static field that Hide closes and clears.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 启动画面与启动时的错误提示
    /// </summary>
    public static class Splasher
    {
        private static Form splash;

        /// <summary>
        /// 显示启动画面
        /// </summary>
        public static void Show()
        {
            splash = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(360, 120),
                BackColor = Color.FromArgb(51, 113, 144),
                ShowInTaskbar = false,
                TopMost = true
            };
            splash.Controls.Add(new Label { Text = "系统正在启动，请稍候...", ForeColor = Color.White, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            splash.Show();
            // Pumps pending messages so the banner paints before the caller goes on blocking the
            // UI thread with startup work.
            Application.DoEvents();
        }

        /// <summary>
        /// 关闭启动画面
        /// </summary>
        public static void Hide()
        {
            if (splash != null)
            {
                splash.Close();
                // Clearing the field makes a second Hide a no-op.
                splash = null;
            }
        }

        /// <summary>
        /// 显示错误信息（启动画面关闭后也可用）
        /// </summary>
        public static void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
