/*
 * Gives every setup guide form the same look: a stretched background image, a white back colour, a
 * 660×440 client area, no border and centring on the screen. When a form is hosted inside another
 * control instead of being shown top level, OnLoad pins it to its container's top-left corner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导窗体基类：向导各步骤及新增/修改弹出窗体的统一外观（背景、无边框、居中）
    /// </summary>
    public class FrmSetupGuideBase : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideBase()
        {
            this.BackgroundImage = global::TaldaNia.LeasedLine.WinForm.Help.Properties.Resources.bg;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.BackColor = Color.White;
            this.ClientSize = new Size(660, 440);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 作为向导的一页放进 FrmGuideLoader 的面板时，从面板左上角开始（Mono 对非顶层窗体也按屏幕居中）
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // This is set before base.OnLoad, so any Load handlers in subclasses already see the
            // pinned position.
            if (!this.TopLevel)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = Point.Empty;
            }
            base.OnLoad(e);
        }
    }
}
