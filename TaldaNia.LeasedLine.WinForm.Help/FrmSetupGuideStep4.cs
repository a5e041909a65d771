/*
 * Lists the corporation's Website-scope branches as a setup-guide step and opens
 * FrmSetupGuideStep4_5Operas to edit the double-clicked one. No AddItem is overridden here, and
 * the flag passed to the base is false, where the employee and role steps pass true.
 */
using System;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导第四步：网点管理（本公司的网点列表，双击修改网点信息）
    /// </summary>
    public class FrmSetupGuideStep4 : FrmSetupGuideListStep
    {
        private IBranchInfoBll wcf;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideStep4()
            : base("FrmSetupGuideStep4", "网点管理", "网点是公司开通账号时登记的业务单位，站点都属于某个网点。双击列表中的网点可修改其联系人、电话、地址等信息。",
                "FrmSetupGuideStep3", "FrmSetupGuideStep4_5", false,
                Column("colName", "Name", "网点名称", 120),
                Column("colContact", "Contact", "联系人", 80),
                Column("colTel", "Tel", "电话", 100),
                Column("colAddress", "Address", "联系地址", 160),
                Column("colRegisterDate", "AddTime", "登记日期", 100))
        {
            wcf = Business.WCFServiceProxies.Build<IBranchInfoBll>();
        }

        /// <summary>
        /// 取本公司网点列表
        /// </summary>
        protected override object GetList()
        {
            // Only Website-scope branches are listed, so the dialog opened from here finds a
            // website, hides its parent selector and titles itself 修改网点.
            return wcf.GetBranchInfosByCorporationIDAndScopeType(AppContext.User.CorporationID, ScopeTypes.Website);
        }

        /// <summary>
        /// 双击修改网点
        /// </summary>
        protected override void EditSelected()
        {
            // This class declares no delegate, so refreshForm is wrapped in
            // FrmSetupGuideStep4_5.hasChildClosed, the type this dialog expects. Here the ID comes
            // before the callback.
            FrmSetupGuideStep4_5Operas editBranch = new FrmSetupGuideStep4_5Operas((Guid)dgvWList.SelectedRows[0].Cells["colID"].Value, new FrmSetupGuideStep4_5.hasChildClosed(refreshForm));
            editBranch.ShowDialog();
        }
    }
}
