namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MessageTypeEnum
    {
        /// <summary>
        /// 发送消息
        /// </summary>
        发送 = 1,

        /// <summary>
        /// 接受消息
        /// </summary>
        接收 = 2
    }
}
