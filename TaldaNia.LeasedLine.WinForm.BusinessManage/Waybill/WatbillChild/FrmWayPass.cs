/*
 * Asks for a branch's password before amounts on a waybill can be changed, and sets
 * DialogResult.OK only when the password matches. The constructor stores the branch ID and waybill
 * number and shows the number. The OK handler fetches the branch through the service proxy and
 * compares its stored password with EncryptHelper.MD5String of the entry, ignoring case. On any
 * failure the dialog stays open.
 */
using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild
{
    /// <summary>
    /// 修改金额前的网点密码验证
    /// </summary>
    public partial class FrmWayPass : Form
    {
        /// <summary>
        /// 验证其密码的网点
        /// </summary>
        private Guid branchID;

        /// <summary>
        /// 托运单号
        /// </summary>
        private string sn;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="branchID">网点ID</param>
        /// <param name="sn">托运单号</param>
        /// <param name="isStart">调用方总是传 false</param>
        public FrmWayPass(Guid branchID, string sn, bool isStart)
        {
            // InitializeComponent has to run first because it creates lblSN.
            InitializeComponent();
            this.branchID = branchID;
            this.sn = sn;
            this.lblSN.Text = sn;
        }

        /// <summary>
        /// 确定：密码与网点密码相符时返回 OK
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            BranchInfo branch = null;
            try
            {
                branch = WCFServiceProxies.Build<IBranchInfoBll>().GetBranchInfoByID(this.branchID);
            }
            catch (Exception)
            {
                // Any exception from the service call is shown as a network error, and the dialog
                // stays open.
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A missing branch, or one with no stored password, counts as a wrong password, so in
            // that case no entry can pass.
            if (branch == null || string.IsNullOrEmpty(branch.Password) || !string.Equals(branch.Password, EncryptHelper.MD5String(this.txtPassword.Text), StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("密码错误", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtPassword.Focus();
                return;
            }
            // Callers read OK from ShowDialog; closing by any other path leaves a different
            // result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
