namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 核销结果（与服务返回的 VerificationState.ChargeState、FinanceState 比较）
    /// </summary>
    public enum VerificationType
    {
        /// <summary>
        /// 核销失败
        /// </summary>
        Error = 0,
        /// <summary>
        /// 核销成功
        /// </summary>
        Right = 1,
        /// <summary>
        /// 找不到托运单（财务记录未能添加）
        /// </summary>
        Warning = -1,
        /// <summary>
        /// 费用已改变
        /// </summary>
        ChangePrice = -2,
        /// <summary>
        /// 已核销（或已反核销）
        /// </summary>
        Verification = -3,
        /// <summary>
        /// 托运单已作废
        /// </summary>
        Cancelled = -4
    }
}
