/*
 * Sends a self-pickup SMS for a consignment bill. Each of the two public constructors passes the
 * bill's fields to SetBill, which shows the receiver and prefills the mobile number and message.
 * Send checks that both fields are filled, then runs SendSelfPickup on the background worker. The
 * completed handler maps the returned status to a message box and closes the form only on success.
 * A counter label tracks the message length as the text changes.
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
    /// <summary>
    /// 发送自提短信通知
    /// </summary>
    public partial class FrmFromMentioningSMS : FormBase
    {
        IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();

        #region 属性
        /// <summary>
        /// 托运单ID
        /// </summary>
        private Guid ConsignmentBillID { get; set; }

        /// <summary>
        /// 托运单号
        /// </summary>
        private string ConsignmentBillSN { get; set; }
        #endregion

        #region 构造
        public FrmFromMentioningSMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 从托运单列表发送
        /// </summary>
        /// <param name="consignBill"></param>
        public FrmFromMentioningSMS(ConsignmentBillViewObject consignBill)
            : this()
        {
            // Both overloads pass the same six fields, so either source of bill produces the same
            // display and message.
            SetBill(consignBill.ID, consignBill.SN, consignBill.ReceiverContactCorp, consignBill.ReceiverContactName, consignBill.ReceiverContactMobile, consignBill.ParentBranchInfoNameEnd);
        }

        /// <summary>
        /// 从起始网点后期录入发送
        /// </summary>
        /// <param name="consignBill"></param>
        public FrmFromMentioningSMS(ConsignmentBill4D consignBill)
            : this()
        {
            SetBill(consignBill.ID, consignBill.SN, consignBill.ReceiverContactCorp, consignBill.ReceiverContactName, consignBill.ReceiverContactMobile, consignBill.ParentBranchInfoNameEnd);
        }

        /// <summary>
        /// 显示托运单、收货方并生成短信内容
        /// </summary>
        private void SetBill(Guid id, string sn, string receiverCorp, string receiverName, string receiverMobile, string endStation)
        {
            ConsignmentBillID = id;
            ConsignmentBillSN = sn;
            lblSN.Text = sn;
            // The receiver's name is used when it is present and the company name otherwise. The
            // chosen text also becomes the greeting in the message.
            lblReceiver.Text = string.IsNullOrEmpty(receiverName) ? receiverCorp : receiverName;
            txtMobile.Text = receiverMobile;
            // Setting Text raises TextChanged, so the length counter is filled as soon as the form
            // opens. The user can edit the message before sending.
            txtContext.Text = string.Format("{0}您好：托运单{1}的货物已到达{2}，请凭本短信及有效证件前来自提。", lblReceiver.Text, sn, endStation);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Input that is only whitespace counts as empty. Only emptiness is checked here.
            if (string.IsNullOrEmpty(txtMobile.Text.Trim()))
            {
                MessageBox.Show("请输入收货方手机号码!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (string.IsNullOrEmpty(txtContext.Text.Trim()))
            {
                MessageBox.Show("请输入短信内容!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The button is disabled while the worker runs and re-enabled in the completed
            // handler, so a second send cannot start on top of the first.
            if (!this.wdbwSendSMS.IsBusy)
            {
                this.btnSend.Enabled = false;
                // DoWork reads the trimmed mobile number at index 0 and the message at index 1.
                this.wdbwSendSMS.RunWorkerAsync(new string[] { txtMobile.Text.Trim(), txtContext.Text.Trim() });
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void wdbwSendSMS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] args = (string[])e.Argument;
                e.Result = conBillManage.SendSelfPickup(args[0], args[1], ConsignmentBillID);
            }
            catch (Exception)
            {
                // Any exception from the service call becomes a null Result, which the completed
                // handler reports as a network error.
                e.Result = null;
            }
        }

        private void wdbwSendSMS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The button is re-enabled before any outcome is checked, so the user can retry after
            // every failure.
            this.btnSend.Enabled = true;
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Only Succeed closes the form. Low balance, a voided or missing bill and every other
            // status keep it open with its inputs.
            switch ((int)e.Result)
            {
                case (int)SendStat.Succeed:
                    MessageBox.Show("已发送!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
                    this.Close();
                    break;
                case (int)SendStat.Short_Message_ShortFall:
                    MessageBox.Show("发送失败!余额不足!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case (int)SendStat.Expressbill_Non_Existent:
                    MessageBox.Show("托运单已经被作废或已不存在!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                default:
                    MessageBox.Show("发送失败!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

        /// <summary>
        /// 字数统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContext_TextChanged(object sender, EventArgs e)
        {
            // The count uses the trimmed length, matching the text that btnSend_Click sends. The
            // "/350" is label text only, and this handler does not limit input.
            lblNumber.Text = txtContext.Text.Trim().Length + "/350个";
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
        #endregion
    }
}
