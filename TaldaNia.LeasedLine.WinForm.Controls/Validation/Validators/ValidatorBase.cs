/*
 * Abstract base for validators: a derived class supplies a name and the actual check in
 * EvaluateIsValid, and Validate runs that check, stores the outcome in IsValid and returns it.
 * ErrorMessage and ControlToValidate are settings edited in the property grid under one shared
 * category.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Design;

namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    /// <summary>
    /// 验证器基类
    /// </summary>
    public abstract class ValidatorBase : IValidator
    {
       /// <summary>
       /// Name is abstract and read-only, so each concrete validator fixes its own name.
       /// </summary>
       [Description("验证器名称"), Browsable(true), Category("验证")]
       public abstract string Name { get; }

        /// <summary>
        /// 验证结果是否有效
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsValid { get; set; }

        /// <summary>
        /// 数据是否真正有效
        /// </summary>
        /// <returns></returns>
        protected abstract bool EvaluateIsValid();


        /// <summary>
        /// 错误提示消息
        /// </summary>
        [Category("验证"), DefaultValue(""), Browsable(true), Description("错误提示消息")]
        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this class reads the control; it is only stored and exposed for the designer
        /// and derived classes.
        /// </summary>
        private Control controlToValidate;

        /// <summary>
        /// 验证的控件
        /// </summary>
        [Category("验证"), DefaultValue(null), Browsable(true), Description("需要验证的控件")]
        [TypeConverter(typeof(ValidatableControlConverter))]
        public Control ControlToValidate
        {
            get { return this.controlToValidate; }
            set
            {
                this.controlToValidate = value;
            }
        }

        /// <summary>
        /// 验证器验证数据是否有效，并返回Validators的IsValid属性。
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // IsValid keeps this result until Validate runs again; read before any call, it is
            // false.
            this.IsValid = this.EvaluateIsValid();
            return IsValid;
        }
    }
}
