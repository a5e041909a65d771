namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.WinForm.Controls.Validation.Design;

    /// <summary>
    /// 比较验证器
    /// </summary>
    public class CompareValidator : ValidatorBase
    {
        public override string Name
        {
            get { return "比较验证器"; }
        }

        /// <summary>
        /// 比较的控件
        /// </summary>
        [Category("验证"), DefaultValue(null), Browsable(true), Description("比较的控件")]
        [TypeConverter(typeof(ValidatableControlConverter))]
        public Control ControlToCompare { get; set; }

        /// <summary>
        /// 比较方式
        /// </summary>
        [Category("验证"), Browsable(true), Description("比较方式")]
        public ValidationCompareOperator Operator { get; set; }

        /// <summary>
        /// 没有比较的控件时，与此值比较
        /// </summary>
        [Category("验证"), DefaultValue(null), Browsable(true), Description("比较的值")]
        public string ValueToCompare { get; set; }

        /// <summary>
        /// Compares with ControlToCompare's text when that control is set, otherwise with
        /// ValueToCompare. Equal, the only operator, is an exact, case-sensitive match.
        /// </summary>
        protected override bool EvaluateIsValid()
        {
            string compareValue = ControlToCompare != null ? ControlToCompare.Text : ValueToCompare;
            return ControlToValidate.Text == compareValue;
        }
    }
}
