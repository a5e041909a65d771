namespace TaldaNia.LeasedLine.WinForm.Controls.Validation
{
    /// <summary>
    /// 验证失败时的提示方式
    /// </summary>
    public enum ErrorNotifyType
    {
        /// <summary>
        /// 弹出消息框显示第一条错误
        /// </summary>
        MessageBox,
        /// <summary>
        /// 在每个出错的控件旁显示错误图标
        /// </summary>
        ErrorProvider,
        /// <summary>
        /// 错误图标，并在第一个出错的控件上显示提示气泡
        /// </summary>
        ErrorProviderWithTips,
        /// <summary>
        /// 在第一个出错的控件上显示提示气泡
        /// </summary>
        ToolTip,
        /// <summary>
        /// 同ToolTip
        /// </summary>
        Tip,
        /// <summary>
        /// 同MessageBox
        /// </summary>
        ConsultationWindow,
        /// <summary>
        /// 同MessageBox
        /// </summary>
        Standard
    }
}
