using System;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    /// <summary>
    /// 托运方信息（新增、修改）；运输方的窗体 FrmTransportOperas 继承本窗体
    /// </summary>
    public partial class FrmConsignorEdit : EditFormBase
    {
        /// <summary>
        /// 修改时为服务返回的托运方，新增时为空
        /// </summary>
        private ClientInfo client;

        /// <summary>
        /// 新增的客户类型
        /// </summary>
        protected ClientTypes clientType = ClientTypes.Shipper;

        /// <summary>
        /// 客户不存在、保存失败时的提示
        /// </summary>
        protected string notExistKey = "Consignor_FrmConsignorEdit_NotExistSuchConsignor", failedKey = "Consignor_FrmConsignorEdit_EditFailed";

        /// <summary>
        /// 新增托运方
        /// </summary>
        public FrmConsignorEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改托运方
        /// </summary>
        /// <param name="clientInfoId">托运方编号</param>
        public FrmConsignorEdit(Guid clientInfoId)
            : this()
        {
            this.Id = clientInfoId;
        }

        private void FrmConsignorEdit_Load(object sender, EventArgs e)
        {
            if (this.Id == Guid.Empty)
            {
                this.txtRegisterName.Text = AppContext.User.EmployeeName;
                this.txtRegisterDate.Text = AppContext.CurrentTime.ToString("yyyy-MM-dd");
                return;
            }
            client = WCFServiceProxies.Build<IClientInfoBll>().GetClientInfoByID(this.Id);
            if (client == null)
            {
                MessageLanguage.ShowError(notExistKey);
                this.Close();
                return;
            }
            this.txtName.Text = client.Name;
            this.txtLinkMan.Text = client.LinkMan;
            this.txtTel.Text = client.Tel;
            this.txtMobile.Text = client.Mobile;
            this.txtFax.Text = client.Fax;
            this.txtPostCode.Text = client.PostCode;
            this.txtAddress.Text = client.Address;
            this.rtfRemark.Text = client.Remark;
            this.txtRegisterName.Text = client.RealName;
            this.txtRegisterDate.Text = client.AddTime.ToString("yyyy-MM-dd");
        }

        public override bool ValidateInput()
        {
            return validationProvider1.Validate();
        }

        /// <summary>
        /// 新增托运方；成功时返回true，窗体以OK关闭
        /// </summary>
        public override bool SaveAddNew()
        {
            ClientInfo newClient = new ClientInfo();
            newClient.ClientType = (int)clientType;
            newClient.CorporationID = AppContext.User.CorporationID;
            newClient.UserID = AppContext.User.ID;
            newClient.UserName = AppContext.User.U_UserName;
            newClient.RealName = AppContext.User.EmployeeName;
            newClient.AddTime = AppContext.CurrentTime;
            this.Fill(newClient);
            return this.ShowResult(WCFServiceProxies.Build<IClientInfoBll>().AddClientInfo(newClient));
        }

        /// <summary>
        /// 修改托运方；成功时返回true，窗体以OK关闭
        /// </summary>
        public override bool SaveUpdated()
        {
            this.Fill(client);
            return this.ShowResult(WCFServiceProxies.Build<IClientInfoBll>().SetClientInfoByID(client));
        }

        /// <summary>
        /// 把输入的资料写入托运方
        /// </summary>
        private void Fill(ClientInfo clientInfo)
        {
            clientInfo.Name = this.txtName.Text.Trim();
            clientInfo.LinkMan = this.txtLinkMan.Text.Trim();
            clientInfo.defaultContact = clientInfo.LinkMan;
            clientInfo.Tel = this.txtTel.Text.Trim();
            clientInfo.Mobile = this.txtMobile.Text.Trim();
            clientInfo.Fax = this.txtFax.Text.Trim();
            clientInfo.PostCode = this.txtPostCode.Text.Trim();
            clientInfo.Address = this.txtAddress.Text.Trim();
            clientInfo.Remark = this.rtfRemark.Text.Trim();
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
            if (result == -2)
            {
                MessageLanguage.ShowError(notExistKey);
            }
            else
            {
                MessageLanguage.ShowError(failedKey);
            }
            return false;
        }
    }
}
