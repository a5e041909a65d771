namespace TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox
{
    /// <summary>
    /// 圆角的位置
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>
        /// 直角
        /// </summary>
        None,
        /// <summary>
        /// 四个角都是圆角
        /// </summary>
        All,
        /// <summary>
        /// 上边两个角是圆角
        /// </summary>
        Top
    }
}
