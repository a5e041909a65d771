namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    /// <summary>
    /// 比较验证器的比较方式
    /// </summary>
    public enum ValidationCompareOperator
    {
        /// <summary>
        /// 相等
        /// </summary>
        Equal
    }
}
