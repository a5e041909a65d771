/*
 * A ReferenceConverter bound to Control, so the designer offers components of type Control as the
 * values of a property.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Design
{
    /// <summary>
    /// 设计时为ControlToValidate列出窗体上的控件
    /// </summary>
    public class ValidatableControlConverter : ReferenceConverter
    {
        public ValidatableControlConverter()
            : base(typeof(Control))
        {
        }
    }
}
