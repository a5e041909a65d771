/*
 * Shows one consignment bill and lets its starting branch confirm receipt. On load,
 * wdBackgroundWorker1 fetches the bill by SN. When that finishes, the labels are filled and the
 * confirm button is enabled only for a New bill viewed by a user whose parent branch matches or
 * who has none. Confirming sends the entered verifier, time and visiting-service flag through
 * wdBackgroundWorker2. On result 1 the host is notified through OnSaveDataAfter and the bill is
 * fetched again. Any service exception surfaces as a cancelled worker and a network-error message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 收货确认
    /// </summary>
    public partial class UCReceiveConfirm : UserControl
    {
        public delegate void CloseEventHander(object sender, EventArgs e);
        /// <summary>
        /// 关闭事件
        /// </summary>
        public event CloseEventHander OnClose;

        /// <summary>
        /// Receives the consignment SN, OperationMode.查看 and the searchSn given to the constructor,
        /// unchanged.
        /// </summary>
        public delegate void SearchDataEventHander(string args, OperationMode model, string searchSn);
        /// <summary>
        /// 收货确认保存后
        /// </summary>
        public event SearchDataEventHander OnSaveDataAfter;

        /// <summary>
        /// 托运单号
        /// </summary>
        private string consignmentSN;

        /// <summary>
        /// 起始网点（父网点）
        /// </summary>
        private Guid parentBranchStartID;

        /// <summary>
        /// 查询条件，保存后原样带回
        /// </summary>
        private string searchSn;

        /// <summary>
        /// 当前托运单
        /// </summary>
        private ConsignmentBill4D mm_consignmengBill4D;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sn">托运单号</param>
        /// <param name="parentBranchStartId">起始网点（父网点）</param>
        /// <param name="searchSn">查询条件</param>
        public UCReceiveConfirm(string sn, Guid parentBranchStartId, string searchSn)
        {
            InitializeComponent();
            // These values are only stored here: the SN drives both fetches, the branch ID gates
            // confirmation, and searchSn is only handed back through OnSaveDataAfter.
            this.consignmentSN = sn;
            this.parentBranchStartID = parentBranchStartId;
            this.searchSn = searchSn;
        }

        /// <summary>
        /// 加载：读取托运单
        /// </summary>
        private void UCReceiveConfirm_Load(object sender, EventArgs e)
        {
            this.lblSN.Text = this.consignmentSN;
            this.txtVerifier.Text = AppContext.User.EmployeeName;
            this.dtpTime.Value = AppContext.CurrentTime;
            // Kept disabled until the fetch completes, so a click cannot reach btnConfirm_Click
            // before mm_consignmengBill4D is set.
            this.btnConfirm.Enabled = false;
            this.wdBackgroundWorker1.RunWorkerAsync(this.consignmentSN);
        }

        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Looks up the bill by SN together with the current user's corporation ID; the
                // result is read on the UI thread in RunWorkerCompleted.
                e.Result = WCFServiceProxies.Build<IConsignmentBill>().GetBySN(e.Argument.ToString(), AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                // Any exception becomes a cancellation; RunWorkerCompleted checks Cancelled first
                // because reading Result of a cancelled run throws.
                e.Cancel = true;
            }
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // The as cast gives null both for a missing bill and for a result of any other type;
            // either way the button stays disabled.
            this.mm_consignmengBill4D = e.Result as ConsignmentBill4D;
            if (this.mm_consignmengBill4D == null)
            {
                this.lblState.Text = "托运单不存在";
                return;
            }
            this.lblState.Text = this.mm_consignmengBill4D.State.GetDescription();
            this.lblShipper.Text = this.mm_consignmengBill4D.ShipperContactCorp;
            this.lblReceiver.Text = this.mm_consignmengBill4D.ReceiverContactCorp;
            this.lblBranch.Text = this.mm_consignmengBill4D.ParentBranchInfoNameStart;
            // 已确认的单据显示确认人、确认时间和上门服务
            if (this.mm_consignmengBill4D.ConfirmTime.HasValue)
            {
                this.txtVerifier.Text = this.mm_consignmengBill4D.Verifier;
                this.dtpTime.Value = this.mm_consignmengBill4D.ConfirmTime.Value;
                this.chkVisitingService.Checked = this.mm_consignmengBill4D.VisitingService;
            }
            // 待收货的单据，由起始网点（或总部用户）确认
            this.btnConfirm.Enabled = this.mm_consignmengBill4D.State == ConsignmentBillStates.New
                && (AppContext.User.ParentBranchID == null || AppContext.User.ParentBranchID.Value == this.parentBranchStartID);
        }

        /// <summary>
        /// 收货确认
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Guards a click arriving while the bill is not loaded or was not found.
            if (this.mm_consignmengBill4D == null)
            {
                return;
            }
            // Repeats the rule used to enable the button: a user with no ParentBranchID passes,
            // otherwise it must equal the starting branch given to the constructor.
            if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID.Value != this.parentBranchStartID)
            {
                MessageBox.Show("起始网点才能进行此操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (string.IsNullOrWhiteSpace(this.txtVerifier.Text))
            {
                MessageBox.Show("收货确认人不能为空", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtVerifier.Focus();
                return;
            }
            // A second click while the save runs is ignored, since calling RunWorkerAsync on a
            // busy worker throws InvalidOperationException.
            if (this.wdBackgroundWorker2.IsBusy)
            {
                return;
            }
            // Only the key fields and the three confirmation values go into a fresh object, which
            // DoWork unpacks for the service call.
            ConsignmentBill4D bill = new ConsignmentBill4D();
            bill.SN = this.mm_consignmengBill4D.SN;
            bill.CorporationID = this.mm_consignmengBill4D.CorporationID;
            bill.Verifier = this.txtVerifier.Text.Trim();
            // Always set here, which is what lets DoWork read ConfirmTime.Value without a null
            // check.
            bill.ConfirmTime = this.dtpTime.Value;
            bill.VisitingService = this.chkVisitingService.Checked;
            this.wdBackgroundWorker2.RunWorkerAsync(bill);
        }

        private void wdBackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            ConsignmentBill4D bill = e.Argument as ConsignmentBill4D;
            try
            {
                e.Result = WCFServiceProxies.Build<IConsignmentBill>().ConfirmReceive(bill.SN, bill.CorporationID, bill.Verifier, bill.ConfirmTime.Value, bill.VisitingService);
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Status codes: 1 means confirmed, -1 means the bill's state does not allow
            // confirmation, and any other value is a generic failure; only 1 changes the UI.
            switch ((int)e.Result)
            {
                case 1:
                    MessageBox.Show("收货确认成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Disabled at once so the user cannot resubmit while the reload runs; the
                    // reload's completion then recomputes Enabled from the new state.
                    this.btnConfirm.Enabled = false;
                    if (this.OnSaveDataAfter != null)
                    {
                        this.OnSaveDataAfter(this.consignmentSN, OperationMode.查看, this.searchSn);
                    }
                    // 重新读取，显示确认后的状态
                    this.wdBackgroundWorker1.RunWorkerAsync(this.consignmentSN);
                    break;
                case -1:
                    MessageBox.Show("此托运单的状态无法进行收货确认操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                default:
                    MessageBox.Show("收货确认失败", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Raised only when something subscribed; the control does nothing else on close and
            // leaves its removal to the subscriber.
            if (this.OnClose != null)
            {
                this.OnClose(this, new EventArgs());
            }
        }
    }
}
