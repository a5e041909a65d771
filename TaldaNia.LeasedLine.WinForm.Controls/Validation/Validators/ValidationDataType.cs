namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    /// <summary>
    /// 范围验证器比较的数据类型
    /// </summary>
    public enum ValidationDataType
    {
        /// <summary>
        /// 整数
        /// </summary>
        Integer,
        /// <summary>
        /// 浮点数
        /// </summary>
        Double
    }
}
