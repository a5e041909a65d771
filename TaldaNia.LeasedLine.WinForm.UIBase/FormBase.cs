/*
 * Adds a FormOnLoad hook that derived forms override for their first data binding.
 */
using System;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.UIBase
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class FormBase : Form
    {
        /// <summary>
        /// 窗体加载时执行（在构造函数之后），子类在此做首次数据绑定
        /// </summary>
        public virtual void FormOnLoad()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, so Load event handlers run before FormOnLoad.
            base.OnLoad(e);
            FormOnLoad();
        }
    }
}
