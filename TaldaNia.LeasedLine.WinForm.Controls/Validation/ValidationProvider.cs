/*
 * Holds an ordered list of IValidator objects and, when Validate is called, runs them all, gathers
 * the failures and reports them in the way ErrorNotifyType selects. An ErrorProvider and a balloon
 * ToolTip are created only when a mode first needs them, reused on later calls and disposed with
 * the component. The constructor registers the component with the given container, so disposing
 * that container disposes it too.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Controls.Validation
{
    /// <summary>
    /// 验证组件：运行所有验证器，并按ErrorNotifyType提示验证失败的信息
    /// </summary>
    [ToolboxItem(true)]
    [Description("验证组件")]
    public class ValidationProvider : Component
    {
        private readonly List<IValidator> validators = new List<IValidator>();
        private ErrorProvider errorProvider;
        private ToolTip toolTip;

        public ValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 验证失败时的提示方式
        /// </summary>
        [Category("验证"), Description("验证失败时的提示方式")]
        public ErrorNotifyType ErrorNotifyType { get; set; }

        /// <summary>
        /// 验证器集合，按添加的顺序验证
        /// </summary>
        [Category("验证"), Description("验证器集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<IValidator> Validators
        {
            get { return validators; }
        }

        /// <summary>
        /// Runs every validator, so each one's IsValid is current. On failure the first failing
        /// validator's message is shown the chosen way and its control gets the focus; the
        /// error-icon modes mark every failing control with its first message.
        /// </summary>
        /// <returns>全部通过时为true</returns>
        public bool Validate()
        {
            bool showIcons = ErrorNotifyType == ErrorNotifyType.ErrorProvider || ErrorNotifyType == ErrorNotifyType.ErrorProviderWithTips;
            // Icons left by the previous call are removed before rechecking, so a control that now
            // passes loses its mark.
            if (errorProvider != null)
                errorProvider.Clear();
            IValidator firstFailed = null;
            List<Control> marked = new List<Control>();
            foreach (IValidator validator in validators)
            {
                if (validator.Validate())
                    continue;
                if (firstFailed == null)
                    firstFailed = validator;
                // marked keeps only the first failing validator's message for each control; a
                // second failure on the same control would otherwise overwrite it.
                if (showIcons && !marked.Contains(validator.ControlToValidate))
                {
                    if (errorProvider == null)
                        errorProvider = new ErrorProvider();
                    errorProvider.SetError(validator.ControlToValidate, validator.ErrorMessage);
                    marked.Add(validator.ControlToValidate);
                }
            }
            // An empty validator list, or one where every validator passed, returns true with no
            // message.
            if (firstFailed == null)
                return true;

            Control control = firstFailed.ControlToValidate;
            switch (ErrorNotifyType)
            {
                case ErrorNotifyType.ErrorProvider:
                    break;
                case ErrorNotifyType.ErrorProviderWithTips:
                case ErrorNotifyType.ToolTip:
                case ErrorNotifyType.Tip:
                    if (toolTip == null)
                        toolTip = new ToolTip() { IsBalloon = true };
                    // The balloon points at the control's bottom-left corner (x 0, y
                    // control.Height) and closes after 3000 ms.
                    toolTip.Show(firstFailed.ErrorMessage, control, 0, control.Height, 3000);
                    break;
                // MessageBox, ConsultationWindow and Standard all land here.
                default:
                    MessageBox.Show(firstFailed.ErrorMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            // The first failing control gets the focus in every mode, including ErrorProvider,
            // which shows no popup.
            control.Focus();
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (errorProvider != null)
                    errorProvider.Dispose();
                if (toolTip != null)
                    toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
