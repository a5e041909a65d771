/*
 * Sends arrival text messages for one consignment bill to the shipper, the destination branch, or
 * both, and shows the current per-message charge. On load, the wdbwCheckConst worker fetches the
 * system settings and rewrites both tabs' charge notes. On Send, the input is validated, the
 * ticked recipients' texts go into a ShipmentArgs, and the wdbwConsignmentBillSMS worker runs the
 * service calls off the UI thread. Its completion handler maps the returned status code to a
 * message box and re-enables the Send button. ConsignBill4DEntity is shared state read by both the
 * click handler and the background work.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmWayToGoods : FormBase
    {
        /// <summary>
        /// Service proxies created once per form and used from the workers' DoWork handlers, so the
        /// calls run off the UI thread.
        /// </summary>
        IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();
        ISystemSettingBll system = WCFServiceProxies.Build<ISystemSettingBll>();
        #region 属性
        /// <summary>
        /// 托运单
        /// </summary>
        private ConsignmentBillViewObject ConsignBill4DEntity
        {
            get;
            set;
        }
        #endregion
        #region 构造
        /// <summary>
        /// Leaves ConsignBill4DEntity null. Sending needs the bill, so callers that send must use
        /// the overload below.
        /// </summary>
        public FrmWayToGoods()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 托运单外呼
        /// </summary>
        /// <param name="consignBill4DEntity"></param>
        public FrmWayToGoods(ConsignmentBillViewObject consignBill4DEntity)
            : this()
        {
            // This bill supplies the shipper mobile, the destination branch ID, the SN and the ID
            // read during sending.
            this.ConsignBill4DEntity = consignBill4DEntity;
        }
        #endregion

        #region 事件

        /// <summary>
        /// 确定发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // ValidateInput shows its own message boxes, so a failed check just stops here.
            if (!ValidateInput())
                return;
            string commissionMobile = string.Empty;
            string commissionContext = string.Empty;
            // An unticked recipient keeps empty text, and the destination branch also keeps
            // Guid.Empty. The service call receives these empty values for the recipient that was
            // not chosen.
            if (cboCommission.Checked)
            {
                commissionMobile = ConsignBill4DEntity.ShipperContactMobile;
                commissionContext = txtTNoteMatter_tyf.Text.Trim();
            }
            Guid endBranchInfoGuid = Guid.Empty;
            string endBranchInfoContext = string.Empty;
            if (cboEnd.Checked)
            {
                endBranchInfoGuid = ConsignBill4DEntity.ParentBranchInfoIDEnd;
                endBranchInfoContext = txtDNoteMatter_mdwd.Text.Trim();
            }
            // Values are packed into ShipmentArgs here because DoWork runs on another thread and
            // should not read the checkboxes or text boxes.
            var args = new ShipmentArgs { endBranchInfoGuid = endBranchInfoGuid, endBranchInfoContext = endBranchInfoContext, commissionContext = commissionContext, commissionMobile = commissionMobile };
            // Disabled to prevent repeat sends while the worker runs. The completion handler
            // enables it again on every path.
            this.btnSend.Enabled = false;
            if (!this.wdbwConsignmentBillSMS.IsBusy)
            {
                this.wdbwConsignmentBillSMS.RunWorkerAsync(args);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// 发送到货短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwConsignmentBillSMS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var args = (ShipmentArgs)e.Argument;
                // The bill's state is re-read by SN under the current user's corporation, so a
                // bill voided after this form opened is caught before sending.
                ConsignmentBillState consignStat = conBillManage.GetConsignmentBillStateBySN(AppContext.User.CorporationID, ConsignBill4DEntity.SN);
                if (consignStat.DelFlag == DelFlags.Deleted)
                {
                    e.Result = (int)SendStat.Expressbill_Non_Existent;
                    return;
                }
                // The service's result becomes e.Result and is read as an int status code in the
                // completion handler.
                e.Result = conBillManage.SendArrivalGoods(args.commissionContext, args.endBranchInfoGuid, args.endBranchInfoContext, ConsignBill4DEntity.ID);
            }
            catch (Exception)
            {
                // Any exception from either service call becomes a null result, which the
                // completion handler reports as a network error.
                e.Result = null;
            }
        }
        /// <summary>
        /// 发送结束后，返回处理信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwConsignmentBillSMS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result means DoWork caught an exception. The button is re-enabled here
            // because this path returns before the shared re-enable at the end.
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                this.btnSend.Enabled = true;
                return;
            }
            int result = (int)e.Result;
            switch (result)
            {
                case (int)SendStat.Succeed:
                    System.Windows.Forms.MessageBox.Show("已发送!", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                    break;

                case (int)SendStat.ApplicationError:
                    System.Windows.Forms.MessageBox.Show("出现异常!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    break;

                case (int)SendStat.Fail:
                    System.Windows.Forms.MessageBox.Show("发送失败!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    break;

                case (int)SendStat.Short_Message_ShortFall:
                    System.Windows.Forms.MessageBox.Show("发送失败!余额不足!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    break;

                case (int)SendStat.Commission_Mobile_Non_Existent:
                    System.Windows.Forms.MessageBox.Show("托运方手机号码为空或不存在，无法发送!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    break;

                case (int)SendStat.End_Mobile_NoExist:
                    System.Windows.Forms.MessageBox.Show("目的网点手机号码为空或不存在，无法发送!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    break;

                case (int)SendStat.Expressbill_Non_Existent:
                    System.Windows.Forms.MessageBox.Show("托运单已经被作废或已不存在!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    break;

                // Codes not listed above show no message, but the button is still re-enabled
                // below.
                default:
                    break;
            }
            this.btnSend.Enabled = true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 用户输入有效性检测
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // All three checks run even after one fails, so several message boxes can appear. If
            // both recipients are ticked and both texts are blank, two boxes show and tabEnd ends
            // up selected, because the later check sets the tab last.
            bool result = true;
            bool cCheck = cboCommission.Checked;
            bool eCheck = cboEnd.Checked;
            if (cCheck && string.IsNullOrEmpty(txtTNoteMatter_tyf.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("请输入托运方短信内容!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.TabContext.SelectedTab = this.tabCommission;
                result = false;
            }
            if (eCheck && string.IsNullOrEmpty(txtDNoteMatter_mdwd.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("请输入目的网点短信内容!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.TabContext.SelectedTab = this.tabEnd;
                result = false;
            }
            // This check is independent of the text checks, so with neither box ticked only this
            // message shows.
            if (!cCheck && !eCheck)
            {
                System.Windows.Forms.MessageBox.Show("请选择短信接收方!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 字数统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        string txtNoteMatter_TextChanged(object sender, EventArgs e)
        {
            TextBox text = sender as TextBox;
            // Counts the trimmed text, so "  hello " gives "5/350个". The 350 is only displayed and
            // is never enforced. This helper is only wired to the two message text boxes, so the
            // cast always has a TextBox.
            return text.Text.Trim().Length + "/350个";
        }
        private void txtTNoteMatter_tyf_TextChanged(object sender, EventArgs e)
        {
            // Each box updates its own counter label, so the two tabs count separately.
            lblTyfTNumber.Text = txtNoteMatter_TextChanged(sender, e);
        }

        private void txtDNoteMatter_mdwd_TextChanged(object sender, EventArgs e)
        {
            lblMdwdDNumber.Text = txtNoteMatter_TextChanged(sender, e);
        }
        /// <summary>
        /// 加载时检测系统参数配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void FrmWayToGoods_Load(object sender, EventArgs e)
        {
            // The settings are fetched every time the form loads. Until the fetch succeeds, both
            // notes keep the fixed charge text set in the designer.
            if (!this.wdbwCheckConst.IsBusy)
            {
                this.wdbwCheckConst.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// 检测系统参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbwCheckConst_DoWork(object sender, DoWorkEventArgs e)
        {
            // No try/catch here. A thrown exception reaches the completion handler as e.Error.
            e.Result = system.GetSystemSetting();
        }
        private void wdbwCheckConst_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancellation and exceptions are checked before e.Result, because reading Result in
            // those states throws.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            if (e.Result == null)
            {
                System.Windows.Forms.MessageBox.Show("系统参数配置异常!", "错误信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            SystemSetting setting = e.Result as SystemSetting;
            // The same note goes to both tabs' labels. "f1" gives one decimal place, so a charge
            // of 2 shows as "2.0" and 0.1 shows as "0.1".
            string messetingg = string.Format("说明：每条短信最长64个字，超过64个字则自动加一条。资费{0}元/条。", setting.SMScharges.ToString("f1"));
            lblMessage.Text = messetingg;
            label1.Text = messetingg;
        }
        #endregion
    }
}
