/*
 * Lets a user view and save the transport contract clause text for the signed-in user's
 * corporation. On form load, DataBind starts one background worker that fetches the stored
 * provision through the service proxy and puts its content into the rich text box when it
 * completes. Saving builds a new Provision from the box text and the current user, hands it to a
 * second worker, and closes the form once the service returns a positive count. Each worker is
 * started only when it is not already busy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using System.Drawing.Drawing2D;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.WinForm.Setting
{
    public partial class FrmTransportContractSetup : EditFormBase
    {
        /// <summary>
        /// Service proxy shared by both workers; its calls run inside the DoWork handlers, off the
        /// UI thread.
        /// </summary>
        private IProvisionBll promanger = WCFServiceProxies.Build<IProvisionBll>();
        ICheckPermissions checkPermanage = new CheckPermissions();
        private Guid CorporationID;
        private ProvisionType provisionType;

        #region 构造

        public FrmTransportContractSetup()
        {
            InitializeComponent();
        }

        private void FrmTransportContractSetup_Load(object sender, EventArgs e)
        {
            this.Text = "运输合同条款设置";
            // Only the Save button depends on the permission check; clause loading runs for every
            // user.
            this.btnSave.Enabled = checkPermanage.ValidatePermissionMenun(PermissionType.FrmTransportContractSetupbtnSave);
            DataBind();
        }
        #endregion
        #region 绑定数据

        public void DataBind()
        {
            try
            {
                // A DataBind call made while a load is still running is ignored, not queued.
                if (!wdBackgroundSel.IsBusy)
                {
                    wdBackgroundSel.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取合同/条款时发生异常，异常原因：" + ex.Message, ex);
            }
        }

        #endregion
        #region 保存
        /// <summary>
        /// 保存数据
        /// </summary>
        public override bool SaveData()
        {
            try
            {
                Provision obj = new Provision();
                // Every save gets a new ID, so the ID of the loaded provision is not carried over.
                obj.ID = Guid.NewGuid();
                obj.Content = this.rtfArticle.Text;
                obj.ByType = ProvisionType.Transport;
                obj.UserID = AppContext.User.ID;
                obj.UserName = AppContext.User.U_UserName;
                obj.DelFlag = DelFlags.Normal;
                obj.CorporationID = AppContext.User.CorporationID;

                // SaveData returns true whether the save was started or rejected as busy; the real
                // outcome is reported later by wdBackgroundEdit_RunWorkerCompleted.
                if (wdBackgroundEdit.IsBusy)
                {
                    MessageLanguage.ShowNetworkError();
                }
                else
                {
                    wdBackgroundEdit.RunWorkerAsync(obj);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("设置时发生异常，异常原因：" + ex.Message, ex);
                return false;
            }
            return true;
        }
        #endregion

        #region 加载条款

        private void wdBackgroundSel_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = this.promanger.GetProvision(AppContext.User.CorporationID, ProvisionType.Transport);

            }
            catch (Exception ex)
            {
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                // Setting Cancel makes e.Cancelled true in the completion handler, which then
                // shows the network error.
                e.Cancel = true;
            }
        }

        private void wdBackgroundSel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            Provision result = e.Result as Provision;
            // When nothing is stored, the box keeps its designer template of four numbered blank
            // items.
            if (result == null)
            {
                return;
            }
            this.rtfArticle.Text = result.Content;
        }
        #endregion
        #region 保存先动

        private void wdBackgroundEdit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Provision obj = e.Argument as Provision;
                if (obj == null)
                {
                    e.Result = null;
                }
                e.Result = this.promanger.AddProvision(obj);
            }
            catch (Exception ex)
            {
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                // A null result is what the completion handler treats as a failed call.
                e.Result = null;
            }
        }

        private void wdBackgroundEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if ((null == e.Result))
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A positive count means the save succeeded. For example, 1 shows success and closes
            // the form, while 0 shows the failure message and leaves the form open so the user can
            // retry.
            int result = Convert.ToInt32(e.Result);

            if (result > 0)
            {
                MessageLanguage.ShowSuccess("Setting_FrmTransportContractSetup_SavaTrue");
                this.Close();
                return;
            }
            MessageLanguage.ShowError("Setting_FrmTransportContractSetup_SavaFalse");
        }

        #endregion
    }
}
