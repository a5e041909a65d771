/*
 * Sends arrival text messages for one consignment bill to the shipper, the receiver and the
 * starting branch, chosen by three check boxes, each with its own message tab. On load, a
 * background worker fetches the system settings and writes the per-message charge into the note on
 * all three tabs. On send, the input is checked, the text of each ticked recipient is packed into
 * a ShipmentArgs, and a second worker first checks the bill's state and then asks the service to
 * send. When that worker completes, its integer code becomes a message box and the send button is
 * enabled again.
 */
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;
using System;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmWayToStation : FormBase
    {
        /// <summary>
        /// The bill whose messages are sent. Only the second constructor sets it, and both the send
        /// handler and the worker read it.
        /// </summary>
        private ConsignmentBillViewObject ConsignBill4DEntity { get; set; }
        private IConsignmentBill conBillManage = WCFServiceProxies.Build<IConsignmentBill>();
        private ISystemSettingBll system = WCFServiceProxies.Build<ISystemSettingBll>();

        public FrmWayToStation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the bill is stored.
        /// </summary>
        public FrmWayToStation(ConsignmentBillViewObject consignBill4DEntity)
            : this()
        {
            ConsignBill4DEntity = consignBill4DEntity;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!ValidateInput())
            {
                return;
            }
            // Recipients that are not ticked keep empty strings, or Guid.Empty for the branch.
            string commissionMobile = string.Empty;
            string commissionContext = string.Empty;
            if (cboCommission.Checked)
            {
                commissionMobile = ConsignBill4DEntity.ShipperContactMobile;
                commissionContext = txtTNoteMatter_tyf.Text.Trim();
            }
            string inceptMobile = string.Empty;
            string inceptContext = string.Empty;
            if (cboIncept.Checked)
            {
                inceptMobile = ConsignBill4DEntity.ReceiverContactMobile;
                inceptContext = txtSNoteMatter_shf.Text.Trim();
            }
            var startBranchInfoGuid = Guid.Empty;
            var startBranchInfoContext = string.Empty;
            if (cboBegin.Checked)
            {
                startBranchInfoGuid = ConsignBill4DEntity.ParentBranchInfoIDStart;
                startBranchInfoContext = txtBNoteMatter_tywd.Text.Trim();
            }
            var shipmentArgs = new ShipmentArgs()
            {
                commissionContext = commissionContext,
                commissionMobile = commissionMobile,
                inceptContext = inceptContext,
                inceptMobile = inceptMobile,
                startBranchInfoGuid = startBranchInfoGuid,
                startBranchInfoContext = startBranchInfoContext,
            };
            // Disabled so the user cannot start a second send while this one runs. Both completion
            // paths of the worker enable it again.
            btnSend.Enabled = false;
            if (!wdbwConsignmentBillSMS.IsBusy)
            {
                wdbwConsignmentBillSMS.RunWorkerAsync(shipmentArgs);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it reads only the packed arguments and the bill, not the
        /// controls.
        /// </summary>
        private void wdbwConsignmentBillSMS_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var shipmentArgs = e.Argument as ShipmentArgs;
                // The bill's current state is read from the service first, so a bill voided after
                // the form opened is reported as -6 and sends nothing.
                var state = conBillManage.GetConsignmentBillStateBySN(AppContext.User.CorporationID, ConsignBill4DEntity.SN);
                if (state.DelFlag == DelFlags.Abolish)
                {
                    e.Result = -6;
                    return;
                }
                e.Result = conBillManage.SendArrival(shipmentArgs.commissionContext, shipmentArgs.inceptContext, shipmentArgs.startBranchInfoGuid, shipmentArgs.startBranchInfoContext, ConsignBill4DEntity.ID);
            }
            catch (Exception)
            {
                // Any exception from either service call becomes a null result, which the
                // completion handler reports as a network error.
                e.Result = null;
            }
        }

        private void wdbwConsignmentBillSMS_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                btnSend.Enabled = true;
                return;
            }
            // Codes 1 to -5 come from SendArrival and -6 from the abolished check above. Any other
            // value shows nothing but still re-enables the button.
            var result = (int)e.Result;
            switch (result)
            {
                case 1:
                    MessageBox.Show("已发送!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
                    break;
                case 0:
                    MessageBox.Show("出现异常!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -1:
                    MessageBox.Show("发送失败!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -2:
                    MessageBox.Show("发送失败!余额不足!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -3:
                    MessageBox.Show("托运方手机号码为空或不存在，无法发送!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -4:
                    MessageBox.Show("收货方手机号码为空或不存在，无法发送!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -5:
                    MessageBox.Show("起始网点手机号码为空或不存在!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -6:
                    MessageBox.Show("托运单已经被作废或已不存在!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    break;
            }
            btnSend.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the counter text from the trimmed length. For example, "  hello " gives "5/350个",
        /// so leading and trailing spaces are not counted.
        /// </summary>
        private string txtNoteMatter_TextChanged(object sender, EventArgs e)
        {
            var text = sender as TextBox;
            return string.Format("{0}/350个", text.Text.Trim().Length);
        }

        private void txtTNoteMatter_tyf_TextChanged(object sender, EventArgs e)
        {
            lblTNumber_tyf.Text = this.txtNoteMatter_TextChanged(sender, e);
        }

        private void txtSNoteMatter_shf_TextChanged(object sender, EventArgs e)
        {
            lblSNumber_shf.Text = this.txtNoteMatter_TextChanged(sender, e);
        }

        private void txtBNoteMatter_tywd_TextChanged(object sender, EventArgs e)
        {
            lblBNumber_qywd.Text = this.txtNoteMatter_TextChanged(sender, e);
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so several message boxes can
        /// appear. If the shipper and receiver boxes are both ticked and both texts are blank, two
        /// errors show and the receiver tab is left selected.
        /// </summary>
        private bool ValidateInput()
        {
            bool resultFalg = true;
            var isBPost = cboCommission.Checked;
            var isInceptPost = cboIncept.Checked;
            var isBeginPost = cboBegin.Checked;
            if (isBPost && string.IsNullOrEmpty(txtTNoteMatter_tyf.Text.Trim()))
            {
                MessageBox.Show("请输入托运方短信内容!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabContext.SelectedTab = tabCommission;
                resultFalg = false;
            }
            if (isInceptPost && string.IsNullOrEmpty(txtSNoteMatter_shf.Text.Trim()))
            {
                MessageBox.Show("请输入收货方短信内容!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabContext.SelectedTab = tabIncept;
                resultFalg = false;
            }
            if (isBeginPost && string.IsNullOrEmpty(txtBNoteMatter_tywd.Text.Trim()))
            {
                MessageBox.Show("请输入起始网点短信内容!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabContext.SelectedTab = tabBegin;
                resultFalg = false;
            }
            // If nothing is ticked, no tab is switched and only this message is shown.
            if (!isBPost && !isInceptPost && !isBeginPost)
            {
                MessageBox.Show("请选择短信接收方!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                resultFalg = false;
            }
            return resultFalg;
        }

        /// <summary>
        /// Starts loading the settings once the form is shown, so the charge in the notes replaces
        /// the fixed text set in the designer.
        /// </summary>
        private void FrmWayToStation_Load(object sender, EventArgs e)
        {
            if (!wdbwCheckConst.IsBusy)
            {
                wdbwCheckConst.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Exceptions are not caught here. They reach the completion handler as e.Error.
        /// </summary>
        private void wdbwCheckConst_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = system.GetSystemSetting();
        }

        private void wdbwCheckConst_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The network-error message is shown for a cancelled or failed run. A null setting gets its
            // own message.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A call that succeeded but returned no settings leaves the designer's default note
            // unchanged.
            if (e.Result == null)
            {
                MessageBox.Show("系统参数配置异常!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var setting = e.Result as SystemSetting;
            // The charge is shown with one decimal place, so a charge of 1 appears as "1.0". All
            // three tabs get the same text.
            var tipMsg = string.Format("说明：每条短信最长64个字，超过64个字则自动加一条。资费{0}元/条。", setting.SMScharges.ToString("f1"));
            lblMessage.Text = tipMsg;
            label4.Text = tipMsg;
            label5.Text = tipMsg;
        }
    }
}
