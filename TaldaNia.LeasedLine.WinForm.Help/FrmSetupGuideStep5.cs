/*
 * Lists the current company's user accounts as one list step of the setup guide and opens a
 * password-reset dialog for a double-clicked user. The overrides supply the rows and act on the
 * selected row.
 */
using System;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导第五步：用户账号（用户列表，双击重置用户密码）
    /// </summary>
    public class FrmSetupGuideStep5 : FrmSetupGuideListStep
    {
        /// <summary>
        /// Service proxy built once in the constructor and reused for every list load.
        /// </summary>
        private IUserBll wcf;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideStep5()
            : base("FrmSetupGuideStep5", "用户账号", "以下是本公司的登录账号。双击列表中的用户可为其重置登录密码。",
                "FrmSetupGuideStep4_5", "FrmSetupGuideFinish", false,
                Column("colUserName", "U_UserName", "用户名", 120),
                Column("colEmployeeName", "EmployeeName", "员工姓名", 120),
                Column("colBranch", "parentBranchInfoName", "所属网点", 120),
                Column("colRegisterDate", "CreateTime", "创建日期", 140))
        {
            wcf = Business.WCFServiceProxies.Build<IUserBll>();
        }

        /// <summary>
        /// 取本公司用户列表
        /// </summary>
        protected override object GetList()
        {
            // Filters by the corporation of the logged-in user, which FrmLogin.SaveLogin puts into
            // AppContext.User after a successful login.
            return wcf.GetUsersByCorporationID(AppContext.User.CorporationID);
        }

        /// <summary>
        /// 双击重置密码
        /// </summary>
        protected override void EditSelected()
        {
            // Takes the Guid from the colID cell of the first selected row and opens the reset
            // dialog modally for that user.
            FrmSetupGuideStep5ResetPassword resetPassword = new FrmSetupGuideStep5ResetPassword((Guid)dgvWList.SelectedRows[0].Cells["colID"].Value);
            resetPassword.ShowDialog();
        }
    }
}
