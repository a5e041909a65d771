/*
 * Tests a control's Text against a regular expression, either a preset chosen through
 * ValidationRegxType or one typed into ValidationExpression. EvaluateIsValid writes the preset's
 * pattern into ValidationExpression, then matches the text against it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    /// <summary>
    /// 正则验证器
    /// </summary>
    public class RegularExpressionValidator : ValidatorBase
    {
        public override string Name
        {
            get { return "正则验证器"; }
        }

        [DefaultValue("")]
        [Description("已定义正则表达式，如果不使用，请选择none")]
        [Browsable(true)]
        [Category("验证")]
        public ValidationRegxType ValidationRegxType { get; set; }

       [Browsable(true)]
       [Description("正则表达式")]
       [DefaultValue("")]
       [Category("验证")]
        public string ValidationExpression { get; set; }

        protected override bool EvaluateIsValid()
        {
            string controlToValidateValue = ControlToValidate.Text;
            if (controlToValidateValue == null) return false;

            // A preset overwrites ValidationExpression on every evaluation, so a hand-entered
            // pattern applies only while the type is None.
            switch (ValidationRegxType)
            {
                // Each preset has the form ^(...|\s{0})$, whose last branch matches only empty
                // text, so a blank control passes every preset. Digital thus accepts "-3.14", "42"
                // and "", but rejects "3.".
                case ValidationRegxType.Digital:
                    ValidationExpression = @"^(([-]?\d+[.]\d+$|^[-]?\d+)|\s{0})$";
                    break;
                // Up to two decimals are allowed: "12", "12.5" and "12.50" pass, while "12.505"
                // fails.
                case ValidationRegxType.PosNumberAndMaxTwoAfterP:
                    ValidationExpression = @"^(([0-9]+$|^[0-9]+[.][0-9]$|^[0-9]+[.][0-9][0-9])|\s{0})$";
                    break;
                case ValidationRegxType.PosNumberAndMaxOneAfterP:
                    ValidationExpression = @"^(([0-9]+$|^[0-9]+[.][0-9]$|^[0-9]+[.][0-9])|\s{0})$";
                    break;
                case ValidationRegxType.PositiveNumber:
                    ValidationExpression = @"^((\d+[.]\d+$|^\d+)|\s{0})$";
                    break;
                case ValidationRegxType.PositiveInteger:
                    ValidationExpression = @"^(([0-9]+)|\s{0})$";
                    break;
                // Eleven digits, the first being 1 and the second 3 to 9.
                case ValidationRegxType.MobilePhone:
                    ValidationExpression = @"^((1[3-9]\d{9})|\s{0})$";
                    break;
                case ValidationRegxType.TelPhone:
                    ValidationExpression = @"^((\d{3,4}-\d{7,8}$|^\d{10,12}$|^\d{3}-\d{3,4}-\d{3,4})|\s{0})$";
                    break;
                case ValidationRegxType.IdentityCard:
                    ValidationExpression = @"^((\d{18,18}|\d{15,15}|\d{17,17}[x,X])|\s{0})$";
                    break;
                case ValidationRegxType.Email:
                    ValidationExpression = @"^((\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*)|\s{0})$";
                    break;
                case ValidationRegxType.ZipCode:
                    ValidationExpression = @"^((\d{6})|\s{0})$";
                    break;
                // Years 1600 to 9999, with ., / or - separators, day limits per month, and
                // February 29 only in leap years. "2024-2-29" and "2000/02/29" pass, while
                // "2023-02-29" and "1900-02-29" fail.
                case ValidationRegxType.Date:
                    ValidationExpression = @"^((((((1[6-9]|[2-9]\d)\d{2})[./-](0?[13578]|1[02])[./-](0?[1-9]|[12]\d|3[01]))|(((1[6-9]|[2-9]\d)\d{2})[./-](0?[13456789]|1[012])[./-](0?[1-9]|[12]\d|30))|(((1[6-9]|[2-9]\d)\d{2})[./-]0?2[./-](0?[1-9]|1\d|2[0-8]))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00))[./-]0?2[./-]29)))|\s{0})$";
                    break;
                // Hours 0 to 23, with minutes and seconds of one or two digits: "9:5:07" passes
                // and "24:00:00" fails.
                case ValidationRegxType.Time:
                    ValidationExpression = @"^((([0-1][0-9]|2[0-3]|[0-9]):([0-5]?[0-9]):([0-5]?[0-9]))|\s{0})$";
                    break;
                case ValidationRegxType.DateTime:
                    ValidationExpression = @"^((((((1[6-9]|[2-9]\d)\d{2})[./-](0?[13578]|1[02])[./-](0?[1-9]|[12]\d|3[01]))|(((1[6-9]|[2-9]\d)\d{2})[./-](0?[13456789]|1[012])[./-](0?[1-9]|[12]\d|30))|(((1[6-9]|[2-9]\d)\d{2})[./-]0?2[./-](0?[1-9]|1\d|2[0-8]))|(((1[6-9]|[2-9]\d)(0[48]|[2468][048]|[13579][26])|((16|[2468][048]|[3579][26])00))[./-]0?2[./-]29))\s([0-1][0-9]|2[0-3]|[0-9]):([0-5]?[0-9]):([0-5]?[0-9]))|\s{0})$";
                    break;
                case ValidationRegxType.PassWord:
                    ValidationExpression = @"^(((\w|_|\s){6,20})|\s{0})$";
                    break;
                case ValidationRegxType.None:
                    break;
            }

            // Regex.IsMatch finds a match anywhere in the text, so with None a pattern lacking ^
            // and $ anchors accepts text that merely contains a match.
            return Regex.IsMatch(controlToValidateValue, ValidationExpression);
        }
    }
}
