namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 支出、收入、借入合计（传给后台线程）
    /// </summary>
    public class money
    {
        /// <summary>
        /// 支出合计
        /// </summary>
        public decimal z { get; set; }
        /// <summary>
        /// 收入合计
        /// </summary>
        public decimal s { get; set; }
        /// <summary>
        /// 借入合计
        /// </summary>
        public decimal j { get; set; }
    }
}
