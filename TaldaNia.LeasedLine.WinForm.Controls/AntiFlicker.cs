/*
 * Suspends a control's layout and later resumes it with a forced repaint, so child controls can be
 * swapped without redrawing in between.
 */
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 防闪烁：在替换控件期间暂停布局，结束后一次性重绘
    /// </summary>
    public static class AntiFlicker
    {
        /// <summary>
        /// 暂停控件的布局，必须与EndPaint成对使用
        /// </summary>
        public static void BeginPaint(Control control)
        {
            control.SuspendLayout();
        }

        /// <summary>
        /// 恢复控件的布局并立即重绘
        /// </summary>
        public static void EndPaint(Control control)
        {
            control.ResumeLayout(true);
            // Refresh repaints at once instead of waiting for queued paint messages.
            control.Refresh();
        }
    }
}
