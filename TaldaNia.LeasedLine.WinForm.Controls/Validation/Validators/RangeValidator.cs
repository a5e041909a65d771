/*
 * Checks that a control's trimmed text, parsed with the invariant culture, lies between
 * MinimumValue and MaximumValue inclusive, with both bounds parsed the same way. Integer compares
 * as int; any other DataType compares as double.
 */
namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// 范围验证器
    /// </summary>
    public class RangeValidator : ValidatorBase
    {
        public override string Name
        {
            get { return "范围验证器"; }
        }

        /// <summary>
        /// 比较的数据类型
        /// </summary>
        [Category("验证"), Browsable(true), Description("比较的数据类型")]
        public ValidationDataType DataType { get; set; }

        /// <summary>
        /// 最大值（含）
        /// </summary>
        [Category("验证"), DefaultValue(null), Browsable(true), Description("最大值")]
        public string MaximumValue { get; set; }

        /// <summary>
        /// 最小值（含）
        /// </summary>
        [Category("验证"), DefaultValue(null), Browsable(true), Description("最小值")]
        public string MinimumValue { get; set; }

        /// <summary>
        /// An empty field passes, as with the regular expression presets; a RequiredValidator
        /// checks for input. Text that does not parse as DataType fails.
        /// </summary>
        protected override bool EvaluateIsValid()
        {
            string text = ControlToValidate.Text.Trim();
            if (text.Length == 0)
                return true;
            switch (DataType)
            {
                // NumberStyles.Integer takes an optional sign and surrounding spaces but no
                // decimal point. With bounds "1" and "10", "7" passes, while "12" and "7.5" fail.
                case ValidationDataType.Integer:
                    int number;
                    return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                        && number >= int.Parse(MinimumValue, CultureInfo.InvariantCulture)
                        && number <= int.Parse(MaximumValue, CultureInfo.InvariantCulture);
                // Double and any other value land here. With NumberStyles.Float and the invariant
                // culture, "7.5" and "1e1" parse but "7,5" does not, so with bounds 1 to 10 the
                // first two pass and the third fails.
                default:
                    double value;
                    return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                        && value >= double.Parse(MinimumValue, CultureInfo.InvariantCulture)
                        && value <= double.Parse(MaximumValue, CultureInfo.InvariantCulture);
            }
        }
    }
}
