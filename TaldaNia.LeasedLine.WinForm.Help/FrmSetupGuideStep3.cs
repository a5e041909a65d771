/*
 * Lists the current corporation's roles as a setup-guide step and opens FrmSetupGuideStep3Operas
 * to add or edit one. It uses the same base-class callbacks as the employee step. Unlike the
 * employee step, GetList passes no deletion filter, only the corporation ID.
 */
using System;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导第三步：岗位设置（岗位列表，新增、修改岗位）
    /// </summary>
    public class FrmSetupGuideStep3 : FrmSetupGuideListStep
    {
        /// <summary>
        /// 新增/修改窗体保存成功后通知本页刷新列表
        /// </summary>
        public delegate void hasChildClosed();

        private IRoleBll wcf;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideStep3()
            : base("FrmSetupGuideStep3", "岗位设置", "岗位决定用户能使用的功能。点击\"新增\"按钮输入岗位名称（新岗位拥有全部权限）；双击列表中的岗位可修改。",
                "FrmSetupGuideStep2", "FrmSetupGuideStep4", true,
                Column("colName", "Name", "岗位名称", 140),
                Column("colRemark", "Remark", "备注", 180),
                Column("colRegister", "RealName", "登记人", 100),
                Column("colRegisterDate", "AddTime", "登记日期", 140))
        {
            wcf = Business.WCFServiceProxies.Build<IRoleBll>();
        }

        /// <summary>
        /// 取岗位列表
        /// </summary>
        protected override object GetList()
        {
            return wcf.GetRolesByCorporationID(AppContext.User.CorporationID);
        }

        /// <summary>
        /// 新增岗位
        /// </summary>
        protected override void AddItem()
        {
            // Add passes Guid.Empty and a null name. Edit passes the ID and name of the first
            // selected row instead.
            FrmSetupGuideStep3Operas addPost = new FrmSetupGuideStep3Operas(new hasChildClosed(refreshForm), Guid.Empty, null);
            addPost.ShowDialog();
        }

        /// <summary>
        /// 双击修改岗位
        /// </summary>
        protected override void EditSelected()
        {
            // The colName cell is cast straight to string, so the dialog receives the name exactly
            // as the grid holds it.
            FrmSetupGuideStep3Operas editPost = new FrmSetupGuideStep3Operas(new hasChildClosed(refreshForm), (Guid)dgvWList.SelectedRows[0].Cells["colID"].Value, (string)dgvWList.SelectedRows[0].Cells["colName"].Value);
            editPost.ShowDialog();
        }
    }
}
