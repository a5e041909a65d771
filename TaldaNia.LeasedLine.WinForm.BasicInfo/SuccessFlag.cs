namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    /// <summary>
    /// 联系人服务的返回标识（与服务返回的整数比较）
    /// </summary>
    public enum SuccessFlag
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 1,
        /// <summary>
        /// 该客户已有默认联系人
        /// </summary>
        HasSetDefaultLinkMan = 2
    }
}
