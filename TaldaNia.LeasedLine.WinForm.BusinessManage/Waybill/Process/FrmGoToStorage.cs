/*
 * Shows one consignment bill's state, storage state and goods, and lets the user put its goods
 * into storage. Load runs the first worker to fetch the bill by SN within the user's corporation.
 * Its completed handler fills the labels and grid and enables the 入库 button only for a
 * TakeDelivery bill the user's branch may handle. The button asks for confirmation and runs the
 * second worker, whose integer result chooses the message. On success the OnSearchDataAfter event
 * hands the SN back and the first worker runs again to show the new state. Message boxes are owned
 * by the consignment window given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 入库
    /// </summary>
    public partial class FrmGoToStorage : Form
    {
        /// <summary>
        /// Handlers receive the consignment SN whose goods were just stored.
        /// </summary>
        public delegate void SearchDataEventHander(string searchSn);
        /// <summary>
        /// 入库后，带回托运单号，由托运单信息窗口重新读取
        /// </summary>
        public event SearchDataEventHander OnSearchDataAfter;

        /// <summary>
        /// 托运单号
        /// </summary>
        private string consignmentSN;

        /// <summary>
        /// 托运单信息窗口（提示框的所有者）
        /// </summary>
        private FrmConsignmentProcessManage frmOwner;

        /// <summary>
        /// 当前托运单
        /// </summary>
        private ConsignmentBill4D mm_consignmengBill4D;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sn">托运单号</param>
        /// <param name="owner">托运单信息窗口</param>
        public FrmGoToStorage(string sn, FrmConsignmentProcessManage owner)
        {
            InitializeComponent();
            this.consignmentSN = sn;
            // Used only as the owner of the message boxes.
            this.frmOwner = owner;
        }

        /// <summary>
        /// 加载：读取托运单及其货物
        /// </summary>
        private void FrmGoToStorage_Load(object sender, EventArgs e)
        {
            this.lblSN.Text = this.consignmentSN;
            // Disabled until the fetched bill passes the state and branch check.
            this.btnStorage.Enabled = false;
            // The SN travels as the worker argument and is read back with e.Argument.ToString() on
            // the worker thread.
            this.wdBackgroundWorker1.RunWorkerAsync(this.consignmentSN);
        }

        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = WCFServiceProxies.Build<IConsignmentBill>().GetBySN(e.Argument.ToString(), AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                // Any service error becomes a cancellation, which the completed handler reports as
                // a network error while the previous display stays as it was.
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
            // A null result means no bill with this SN was found for the user's corporation.
            this.mm_consignmengBill4D = e.Result as ConsignmentBill4D;
            if (this.mm_consignmengBill4D == null)
            {
                this.lblState.Text = "托运单不存在";
                this.dgvGoods.DataSource = null;
                return;
            }
            this.lblState.Text = this.mm_consignmengBill4D.State.GetDescription();
            this.lblStoreState.Text = this.mm_consignmengBill4D.StoreState.GetDescription();
            // An empty list replaces a null Goods so the grid drops old rows. In the check below,
            // a head-office user (ParentBranchID null) may store any TakeDelivery bill, while a
            // branch user may store only one whose start parent branch equals the user's parent
            // branch.
            this.dgvGoods.DataSource = this.mm_consignmengBill4D.Goods ?? new List<TaldaNia.LeasedLine.Ent.ConsignmentGood>();
            // 已收货、待入库的单据，由起始网点（或总部用户）入库
            this.btnStorage.Enabled = this.mm_consignmengBill4D.State == ConsignmentBillStates.TakeDelivery
                && (AppContext.User.ParentBranchID == null || AppContext.User.ParentBranchID.Value == this.mm_consignmengBill4D.ParentBranchInfoIDStart);
        }

        /// <summary>
        /// 入库
        /// </summary>
        private void btnStorage_Click(object sender, EventArgs e)
        {
            // Ignores the click when no bill is loaded or a storage request is still running, so
            // repeated clicks send one request.
            if (this.mm_consignmengBill4D == null || this.wdBackgroundWorker2.IsBusy)
            {
                return;
            }
            // Cancelling or closing the box leaves the bill untouched.
            if (MessageBox.Show(this.frmOwner, "确认要将托运单 " + this.consignmentSN + " 的货物入库吗？", "确认信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            this.wdBackgroundWorker2.RunWorkerAsync(this.consignmentSN);
        }

        private void wdBackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = WCFServiceProxies.Build<IConsignmentBill>().GoToStorage(e.Argument.ToString(), AppContext.User.CorporationID);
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
            // 1 is success, -1 means the bill's state does not allow storage, and any other code
            // is shown as a plain failure.
            switch ((int)e.Result)
            {
                case 1:
                    MessageBox.Show(this.frmOwner, "入库成功", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (this.OnSearchDataAfter != null)
                    {
                        // Raised before the reload; the owner's handler receives the stored SN.
                        this.OnSearchDataAfter(this.consignmentSN);
                    }
                    // 重新读取，显示入库后的状态
                    this.wdBackgroundWorker1.RunWorkerAsync(this.consignmentSN);
                    break;
                case -1:
                    MessageBox.Show(this.frmOwner, "此托运单的状态无法进行入库操作", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                default:
                    MessageBox.Show(this.frmOwner, "入库失败", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
            }
        }
    }
}
