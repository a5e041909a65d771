namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运单录入的公共默认值
    /// </summary>
    public static class clsBusinessTemplateCommon
    {
        /// <summary>
        /// 重量、体积误差系数默认值（5%）
        /// </summary>
        public const decimal ErrorCoefficient = 0.05M;
    }
}
