using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls.Validation
{
    /// <summary>
    /// 验证器接口，ValidationProvider通过它运行验证器并报告错误
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// 错误提示消息
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// 验证的控件
        /// </summary>
        Control ControlToValidate { get; }

        /// <summary>
        /// 验证数据是否有效
        /// </summary>
        bool Validate();
    }
}
