namespace TaldaNia.LeasedLine.WinForm.Stock
{
    /// <summary>
    /// 打包拆包操作类型
    /// </summary>
    public enum PackOperateType
    {
        /// <summary>
        /// 无操作（窗体加载时只检查权限）
        /// </summary>
        None,
        /// <summary>
        /// 打包
        /// </summary>
        Packing,
        /// <summary>
        /// 拆包
        /// </summary>
        UnPacking,
    }
}
