/*
 * Shows modal WinForms message boxes and returns the button the user clicked as a DialogResult.
 * Most methods get their text by passing a key to XMLHelper.ReadXmlByKey, along with the shared
 * xmlurl path and the SingleNode name, then call MessageBox.Show with a caption, button set and
 * icon fixed per method. Five methods skip the lookup and show hard-coded text. The two static
 * fields are public and writable, so reassigning either one changes the lookup for every keyed
 * method afterwards.
 */
using System.Windows.Forms;

using TaldaNia.LeasedLine.WinForm.DataAdapter;
namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 显示警告
    /// </summary>
    public static class MessageLanguage
    {
        /// <summary>
        /// Every keyed method passes this path unchanged to ReadXmlByKey, so all of their messages
        /// come from this one file.
        /// </summary>
        public static string xmlurl = "Configs/LanguageMessage.config";
        ///<summary>  
        ///单个节点  
        ///</summary>  
        public static string SingleNode = "LanguageMessage";
        /// <summary>
        /// 显示错误警告窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowError(string keyName)
        {
            // Only the message body depends on keyName; the caption, buttons and icon are fixed by
            // the method that is called.
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            return MessageBox.Show(message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示错误警告窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowError(IWin32Window owner, string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            // With an owner window the dialog is modal to that window rather than to whichever
            // window is active, and it appears in front of it.
            return MessageBox.Show(owner, message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示提示信息窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowTips(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            return MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 显示成功信息窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowSuccess(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            // MessageBoxIcon.None shows the dialog with no icon, which is what sets ShowSuccess
            // apart from ShowTips even though the two share a caption.
            return MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        /// <summary>
        /// 显示成功信息窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowSuccess(string keyName, IWin32Window owner)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            // The owner comes second here, unlike ShowError(owner, keyName), so a caller moving
            // between these overloads must swap the argument order.
            return MessageBox.Show(owner, message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// 显示警告警告窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowWarning(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            return MessageBox.Show(message, "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 显示警告警告窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowWarning(string keyName, IWin32Window owner)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            // Same argument order as the ShowSuccess overload: the key first, then the owner.
            return MessageBox.Show(owner, message, "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 显示确认对话窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowYesNoAndError(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            // YesNo means the result is DialogResult.Yes or DialogResult.No, so callers must
            // branch on it rather than expect OK.
            return MessageBox.Show(message, "错误信息", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 显示确认对话窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowYesNoAndTips(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            return MessageBox.Show(message, "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 显示提示信息窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowYesNoAndWarning(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            return MessageBox.Show(message, "警告信息", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 显示确认对话窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowYesNoCancelAndTips(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            // Because a Cancel button is present, the result can be Yes, No or Cancel, and closing
            // the box also yields Cancel, so callers need a third branch.
            return MessageBox.Show(message, "提示信息", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示删除确认对话窗口
        /// </summary>
        public static DialogResult ShowDeleteConfirm()
        {
            // Fixed text with no config read, so this dialog is unaffected by xmlurl or
            // SingleNode.
            return MessageBox.Show("确认要删除选中的记录吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// 显示确认对话窗口
        /// </summary>
        /// <param name="keyName">配置文件的Key名称</param>
        public static DialogResult ShowConfirm(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            // Returns Yes or No; ShowConfirmOKCancel below asks the same kind of question but
            // returns OK or Cancel.
            return MessageBox.Show(message, "确认信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// 显示网络错误界面
        /// </summary>
        /// <returns></returns>
        public static DialogResult ShowNetworkError()
        {
            return MessageBox.Show("网络繁忙，数据加载失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowWorkerIsBusy()
        {
            // MessageBoxIcon.Warning has the same value as Exclamation, so these fixed-text
            // warnings show the same icon as ShowWarning.
            return MessageBox.Show("操作繁忙，请稍后！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowOffLineCanNotOperate()
        {
            return MessageBox.Show("脱机模式下，不能进行该操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static DialogResult ShowNoPermission()
        {
            return MessageBox.Show("您没有该项的操作权限，不能进行该操作！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
        }

        /// <summary>
        /// Returns DialogResult.OK or DialogResult.Cancel, so callers must test for OK rather than
        /// Yes.
        /// </summary>
        public static DialogResult ShowConfirmOKCancel(string keyName)
        {
            string message = XMLHelper.ReadXmlByKey(xmlurl, keyName, SingleNode);
            return MessageBox.Show(message, "确认信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
