/*
 * Edits the waybill clause text for the signed-in user's corporation using two background workers.
 * Loading the form enables save only if the permission check passes, then DataBind starts
 * wdBackgroundSel, which fetches the stored clause through the service proxy and copies its
 * Content into rtfArticle. SaveData builds a fresh Provision from the editor text and the current
 * user, then hands it to wdBackgroundEdit, which calls AddProvision. That worker's completion
 * handler reads the returned count, reports the outcome and closes the form on success.
 */
using System;

using System.Windows.Forms;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
namespace TaldaNia.LeasedLine.WinForm.Setting
{
    public partial class FrmWaybillArticleSetup : EditFormBase
    {
        /// <summary>
        /// Built once per form and called only from the DoWork handlers, so service calls run off
        /// the UI thread.
        /// </summary>
        private IProvisionBll promanger = WCFServiceProxies.Build<IProvisionBll>();
        private ICheckPermissions checkPermanage = new CheckPermissions();
        private Guid CorporationID;
        private ProvisionType provisionType;
        public FrmWaybillArticleSetup()
        {
            InitializeComponent();
        }

        private void FrmWaybillArticleSetup_Load(object sender, EventArgs e)
        {
            this.Text = "运单条款设置";
            // A denied permission only disables saving; the clause is still loaded and shown for
            // reading.
            this.btnSave.Enabled = checkPermanage.ValidatePermissionMenun(PermissionType.FrmWaybillArticleSetupbtnSave);
            DataBind();
        }

        public void DataBind()
        {
            try
            {
                // If a fetch is already running, this call is skipped rather than queued.
                if (!this.wdBackgroundSel.IsBusy)
                {
                    this.wdBackgroundSel.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取合同/条款时发生异常，异常原因：" + ex.Message, ex);
            }
        }
        public override bool SaveData()
        {
            try
            {
                Provision provision = new Provision();
                // A new ID on every save means each save sends a new record to AddProvision
                // instead of changing the one that was loaded.
                provision.ID = Guid.NewGuid();
                provision.Content = this.rtfArticle.Text;
                provision.ByType =ProvisionType.WaybillClause; 
                provision.UserID = AppContext.User.ID;
                provision.UserName = AppContext.User.U_UserName;
                provision.DelFlag = DelFlags.Current;
                provision.CorporationID = AppContext.User.CorporationID;
                // When a save is already running, this one is silently dropped but SaveData still
                // returns true.
                if (!this.wdBackgroundEdit.IsBusy)
                {
                    this.wdBackgroundEdit.RunWorkerAsync(provision);

                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("设置时发生异常，异常原因：" + ex.Message, ex);
                return false;
            }
            // True only means the save was started; whether it succeeded is reported later by
            // wdBackgroundEdit_RunWorkerCompleted.
            return true;
        }
        private void wdBackgroundSel_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = promanger.GetProvision(AppContext.User.CorporationID, ProvisionType.WaybillClause);
            }
            catch (Exception ex)
            {
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                // Cancelling here makes the completion handler's Cancelled branch show the network
                // error instead of reading Result.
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
            // A null or non-Provision result leaves the numbered template text from the designer
            // in the editor.
            Provision provision = e.Result as Provision;
            if (provision != null)
            {
                this.rtfArticle.Text = provision.Content;
            }

        }
        private void wdBackgroundEdit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Provision provision = e.Argument as Provision;
                if (provision == null)
                {
                    e.Result = null;
                }
                e.Result = promanger.AddProvision(provision);
            }
            catch (Exception ex)
            {
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                // A null result is what the completion handler treats as a network failure.
                e.Result = null;
            }
        }

        private void wdBackgroundEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //判断结果是否为空
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            //判断是否保存数据成功
            int result = Convert.ToInt32(e.Result);
            // The service's return value is read as a count, so 1 shows success and closes the
            // form, while 0 or a negative value shows the failure message and keeps the form open
            // for another try.
            if (result > 0)
            {
                MessageLanguage.ShowSuccess("Setting_FrmTransportContractSetup_SavaTrue");
                this.Close();
            }
            else
            {
                MessageLanguage.ShowError("Setting_FrmTransportContractSetup_SavaFalse");
            }
        }
    }
}
