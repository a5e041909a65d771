namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    using System.ComponentModel;

    /// <summary>
    /// 必填验证器
    /// </summary>
    public class RequiredValidator : ValidatorBase
    {
        public override string Name
        {
            get { return "必填验证器"; }
        }

        /// <summary>
        /// 初始值，输入值与它相同时视为未填写；为null时即空文本
        /// </summary>
        [Category("验证"), DefaultValue(null), Browsable(true), Description("初始值")]
        public string InitialValue { get; set; }

        /// <summary>
        /// Valid when the trimmed text differs from the trimmed initial value, so text of spaces
        /// only counts as empty.
        /// </summary>
        protected override bool EvaluateIsValid()
        {
            return ControlToValidate.Text.Trim() != (InitialValue ?? string.Empty).Trim();
        }
    }
}
