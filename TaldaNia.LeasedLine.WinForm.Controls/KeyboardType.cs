namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 软键盘类型
    /// </summary>
    public enum KeyboardType
    {
        /// <summary>
        /// 标准键盘
        /// </summary>
        Standard,
        /// <summary>
        /// 数字键盘
        /// </summary>
        Number
    }
}
