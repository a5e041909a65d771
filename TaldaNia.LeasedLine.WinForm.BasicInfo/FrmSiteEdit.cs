using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    /// <summary>
    /// 站点信息（新增、修改）
    /// </summary>
    public partial class FrmSiteEdit : EditFormBase
    {
        /// <summary>
        /// 修改时为服务返回的站点，新增时为空
        /// </summary>
        private BranchInfo site;

        /// <summary>
        /// 新增站点
        /// </summary>
        public FrmSiteEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改站点
        /// </summary>
        /// <param name="branchId">站点编号</param>
        public FrmSiteEdit(Guid branchId)
            : this()
        {
            this.Id = branchId;
        }

        private void FrmSiteEdit_Load(object sender, EventArgs e)
        {
            IBranchInfoBll branchInfoBll = WCFServiceProxies.Build<IBranchInfoBll>();
            // 站点所属的网点
            IList<BranchInfo> websites = branchInfoBll.GetBranchInfosByCorporationIDAndScopeType(AppContext.User.CorporationID, ScopeTypes.Website);
            this.cboParent.DataSource = websites;
            this.cboParent.DisplayMember = "Name";
            this.cboParent.ValueMember = "ID";
            if (this.Id == Guid.Empty)
            {
                this.txtRegisterName.Text = AppContext.User.EmployeeName;
                this.txtRegisterDate.Text = AppContext.CurrentTime.ToString("yyyy-MM-dd");
                return;
            }
            site = branchInfoBll.GetBranchInfoByID(this.Id);
            if (site == null)
            {
                MessageBox.Show("该站点不存在或已被删除！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            this.txtName.Text = site.Name;
            if (site.ParentId.HasValue)
            {
                this.cboParent.SelectedValue = site.ParentId.Value;
            }
            this.txtContact.Text = site.Contact;
            this.txtTel.Text = site.Tel;
            this.txtMobile.Text = site.Mobile;
            this.txtFax.Text = site.Fax;
            this.txtPostCode.Text = site.PostCode;
            this.txtAddress.Text = site.Address;
            this.rtfRemark.Text = site.Remark;
            this.txtRegisterName.Text = site.RealName;
            this.txtRegisterDate.Text = site.AddTime.ToString("yyyy-MM-dd");
        }

        public override bool ValidateInput()
        {
            return validationProvider1.Validate();
        }

        /// <summary>
        /// 新增站点；成功时返回true，窗体以OK关闭
        /// </summary>
        public override bool SaveAddNew()
        {
            BranchInfo newSite = new BranchInfo();
            newSite.ScopeType = ScopeTypes.Site;
            newSite.CorporationID = AppContext.User.CorporationID;
            newSite.UserID = AppContext.User.ID;
            newSite.UserName = AppContext.User.U_UserName;
            newSite.RealName = AppContext.User.EmployeeName;
            newSite.AddTime = AppContext.CurrentTime;
            this.Fill(newSite);
            return this.ShowResult(WCFServiceProxies.Build<IBranchInfoBll>().AddBranchInfo(newSite));
        }

        /// <summary>
        /// 修改站点；成功时返回true，窗体以OK关闭
        /// </summary>
        public override bool SaveUpdated()
        {
            this.Fill(site);
            return this.ShowResult(WCFServiceProxies.Build<IBranchInfoBll>().SetBranchInfoByID(site));
        }

        /// <summary>
        /// 把输入的资料写入站点
        /// </summary>
        private void Fill(BranchInfo branchInfo)
        {
            branchInfo.Name = this.txtName.Text.Trim();
            branchInfo.ParentId = (Guid)this.cboParent.SelectedValue;
            branchInfo.ParentName = this.cboParent.Text;
            branchInfo.Contact = this.txtContact.Text.Trim();
            branchInfo.Tel = this.txtTel.Text.Trim();
            branchInfo.Mobile = this.txtMobile.Text.Trim();
            branchInfo.Fax = this.txtFax.Text.Trim();
            branchInfo.PostCode = this.txtPostCode.Text.Trim();
            branchInfo.Address = this.txtAddress.Text.Trim();
            branchInfo.Remark = this.rtfRemark.Text.Trim();
        }

        /// <summary>
        /// 服务返回1为成功，其余提示错误并保持窗体打开
        /// </summary>
        private bool ShowResult(int result)
        {
            if (result == 1)
            {
                return true;
            }
            MessageBox.Show("操作失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
