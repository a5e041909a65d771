/*
 * Hands validation to form code through an event. EvaluateIsValid raises Validating with a new
 * argument object and returns whichever Valid flag the handlers leave on it.
 */
namespace TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// 自定义验证器
    /// </summary>
    [DefaultEvent("Validating")]
    public class CustomValidator : ValidatorBase
    {
        [Category("Action"), Browsable(true)]
        public event EventHandler<ValidatingCancelEventArgs> Validating;

        /// <summary>
        /// 启动自定义验证器的Validating事件
        /// </summary>
        /// <param name="e"></param>
        public void OnValidating(ValidatingCancelEventArgs e)
        {
            // With no subscriber nothing is raised, and the caller's e keeps its initial Valid
            // value.
            if (Validating != null)
            {
                Validating(this, e);
            }
        }

        protected override bool EvaluateIsValid()
        {
            // Valid starts false, so the control fails unless a handler sets it true. With several
            // handlers, the last one to assign Valid decides.
            var e = new ValidatingCancelEventArgs(false, ControlToValidate);
            OnValidating(e);
            return e.Valid;
        }

        public override string Name
        {
            get { return "自定义验证器"; }
        }

        /// <summary>
        /// Handlers may also replace ControlToValidate, but only Valid is read back after the
        /// event.
        /// </summary>
        public class ValidatingCancelEventArgs : EventArgs
        {
            private bool _valid;
            private Control _controlToValidate;

            public ValidatingCancelEventArgs(bool valid, Control controlToValidate)
            {
                this._valid = valid;
                this._controlToValidate = controlToValidate;
            }

            public bool Valid
            {
                get { return _valid; }
                set { _valid = value; }
            }

            public Control ControlToValidate
            {
                get { return _controlToValidate; }
                set { _controlToValidate = value; }
            }
        }
    }
}
