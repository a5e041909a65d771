namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 后台操作控件的消息提示类型
    /// </summary>
    public enum MessageTipType
    {
        /// <summary>
        /// 正在处理...
        /// </summary>
        Default,
        /// <summary>
        /// 正在登录...
        /// </summary>
        Login,
        /// <summary>
        /// 显示MessageTip的文字
        /// </summary>
        Custom,
        /// <summary>
        /// 显示MessageTip的文字（加载数据的提示）
        /// </summary>
        Information,
        /// <summary>
        /// 显示MessageTip的文字（等待提示）
        /// </summary>
        WATING
    }
}
