using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    /// <summary>
    /// 托运方联系人（新增、修改）
    /// </summary>
    public partial class FrmCGLinkManEdit : EditFormBase
    {
        /// <summary>
        /// 新增时联系人所属的客户编号
        /// </summary>
        private Guid clientInfoID;

        /// <summary>
        /// 修改时为服务返回的联系人，新增时为空
        /// </summary>
        private Contact contact;

        private FrmCGLinkManEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为客户新增联系人
        /// </summary>
        /// <param name="linkManName">联系人姓名（预先填入）</param>
        /// <param name="clientInfoID">客户编号</param>
        public FrmCGLinkManEdit(string linkManName, Guid clientInfoID)
            : this()
        {
            this.clientInfoID = clientInfoID;
            this.txtName.Text = linkManName;
        }

        /// <summary>
        /// 修改联系人
        /// </summary>
        /// <param name="linkManId">联系人编号</param>
        public FrmCGLinkManEdit(Guid linkManId)
            : this()
        {
            this.Id = linkManId;
        }

        private void FrmCGLinkManEdit_Load(object sender, EventArgs e)
        {
            if (this.Id == Guid.Empty)
            {
                return;
            }
            contact = WCFServiceProxies.Build<IContactBll>().GetContactDetailByID(this.Id);
            if (contact == null)
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorEdit_NotExistSuchOne");
                this.Close();
                return;
            }
            this.txtName.Text = contact.Name;
            this.txtTel.Text = contact.Tel;
            this.txtMobile.Text = contact.Mobile;
            this.txtFax.Text = contact.Fax;
            this.txtPostCode.Text = contact.PostCode;
            this.txtAddress.Text = contact.Address;
        }

        public override bool ValidateInput()
        {
            return validationProvider1.Validate();
        }

        /// <summary>
        /// 新增联系人（非默认）；成功时返回true，窗体以OK关闭
        /// </summary>
        public override bool SaveAddNew()
        {
            Contact newContact = new Contact();
            newContact.clientInfoID = this.clientInfoID;
            newContact.ContactType = ContactTypes.Consignor;
            newContact.CorporationID = AppContext.User.CorporationID;
            newContact.UserID = AppContext.User.ID;
            newContact.UserName = AppContext.User.U_UserName;
            newContact.RealName = AppContext.User.EmployeeName;
            newContact.AddTime = AppContext.CurrentTime;
            this.Fill(newContact);
            return this.ShowResult(WCFServiceProxies.Build<IContactBll>().AddContact(newContact));
        }

        /// <summary>
        /// 修改联系人（是否默认不变）；成功时返回true，窗体以OK关闭
        /// </summary>
        public override bool SaveUpdated()
        {
            this.Fill(contact);
            return this.ShowResult(WCFServiceProxies.Build<IContactBll>().SetContactByID(contact));
        }

        /// <summary>
        /// 把输入的资料写入联系人
        /// </summary>
        private void Fill(Contact linkMan)
        {
            linkMan.Name = this.txtName.Text.Trim();
            linkMan.Tel = this.txtTel.Text.Trim();
            linkMan.Mobile = this.txtMobile.Text.Trim();
            linkMan.Fax = this.txtFax.Text.Trim();
            linkMan.PostCode = this.txtPostCode.Text.Trim();
            linkMan.Address = this.txtAddress.Text.Trim();
        }

        /// <summary>
        /// 服务返回 SuccessFlag.Success 为成功，其余提示错误并保持窗体打开
        /// </summary>
        private bool ShowResult(int result)
        {
            if (result == SuccessFlag.Success.GetHashCode())
            {
                return true;
            }
            if (result == SuccessFlag.HasSetDefaultLinkMan.GetHashCode())
            {
                MessageLanguage.ShowTips("Consignor_FrmConsignorInfo_HasSetDefaultLinkMan");
            }
            else
            {
                MessageLanguage.ShowError("Consignor_FrmConsignorEdit_EditFailed");
            }
            return false;
        }
    }
}
