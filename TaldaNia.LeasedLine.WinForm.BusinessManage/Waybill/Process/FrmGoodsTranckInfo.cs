/*
 * Shows the tracking history of one consignment bill. On load, the current bill's SN is passed to
 * the background worker, which fetches the bill and the stowage bills along its path from the
 * services, then turns both into time-ordered rows with GetTrackNodes. The completion handler
 * fills the labels and the grid on the UI thread. A lookup runs the same worker with a typed SN,
 * and if that finds a different bill, CurConsignmentBill and SearchSn are replaced and
 * OnSaveDataAfter is raised so the caller can switch to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 货物跟踪
    /// </summary>
    public partial class FrmGoodsTranckInfo : Form
    {
        /// <summary>
        /// Raised only by btnClose_Click; the form does not close itself, so the subscriber must.
        /// </summary>
        public delegate void CloseEventHander(object sender, EventArgs e);
        /// <summary>
        /// 关闭事件
        /// </summary>
        public event CloseEventHander OnClose;

        /// <summary>
        /// Raised with the found bill's SN as both the first and last argument, and
        /// OperationMode.查看.
        /// </summary>
        public delegate void SaveDataEventHander(string args, OperationMode model, string searchSn);
        /// <summary>
        /// 查询到另一张托运单后，带回其单号
        /// </summary>
        public event SaveDataEventHander OnSaveDataAfter;

        /// <summary>
        /// 当前托运单
        /// </summary>
        public ConsignmentBillViewObject CurConsignmentBill { get; set; }

        /// <summary>
        /// 打开托运单信息窗口的列表数据
        /// </summary>
        public List<ConsignmentBill4D> FromDataList { get; set; }

        /// <summary>
        /// 打开托运单信息窗口的列表
        /// </summary>
        public WD_DataGridView CurDataGridViewControl { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        public string SearchSn { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGoodsTranckInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载：读取当前托运单的跟踪信息
        /// </summary>
        private void FrmGoodsTranckInfo_Load(object sender, EventArgs e)
        {
            // With no bill or SN nothing is queried and the labels stay empty; the lookup box
            // still works.
            if (this.CurConsignmentBill == null || string.IsNullOrEmpty(this.CurConsignmentBill.SN))
            {
                return;
            }
            this.lblSN.Text = this.CurConsignmentBill.SN;
            this.wdBackgroundWorker1.RunWorkerAsync(this.CurConsignmentBill.SN);
        }

        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // e.Argument is the SN string from Load or btnLookUp_Click. This runs off the UI
                // thread, so no controls are touched here.
                ConsignmentBill4D bill = WCFServiceProxies.Build<IConsignmentBill>().GetBySN(e.Argument.ToString(), AppContext.User.CorporationID);
                List<StowageBill> stowageBills = null;
                // If the bill is not found, stowageBills stays null and GetTrackNodes returns an
                // empty list; the completion handler then reports the missing bill.
                if (bill != null)
                {
                    // 途经的配载单（含已到达的），按发车时间
                    stowageBills = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>().GetPathBranhs(bill.SN, bill.CorporationID).Select(p => p.StowageBill).ToList();
                }
                // The completion handler reads this array by position: [0] is the bill (possibly
                // null), [1] is the list of row arrays.
                e.Result = new object[] { bill, GetTrackNodes(bill, stowageBills) };
            }
            catch (Exception)
            {
                // Any exception, including one from GetTrackNodes, is reported as cancellation,
                // which the completion handler shows as a network error.
                e.Cancel = true;
            }
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Must return before reading e.Result, since a cancelled run sets no result.
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            object[] result = (object[])e.Result;
            ConsignmentBill4D bill = result[0] as ConsignmentBill4D;
            if (bill == null)
            {
                MessageBox.Show("托运单不存在", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            this.lblSN.Text = bill.SN;
            this.lblState.Text = bill.State.GetDescription();
            // Cleared first so that a new lookup replaces the rows rather than appending to them.
            this.dgvTrack.Rows.Clear();
            foreach (string[] node in (List<string[]>)result[1])
            {
                // Each array holds four values in column order: time, branch, node, remark.
                this.dgvTrack.Rows.Add(node);
            }
            // 查询到的是另一张托运单时，托运单信息窗口随之切换
            if (this.CurConsignmentBill == null || this.CurConsignmentBill.SN != bill.SN)
            {
                // The new view object carries only SN, ID and ParentBranchInfoIDEnd; its other
                // fields keep their defaults.
                this.CurConsignmentBill = new ConsignmentBillViewObject { SN = bill.SN, ID = bill.ID, ParentBranchInfoIDEnd = bill.ParentBranchInfoIDEnd };
                this.SearchSn = bill.SN;
                if (this.OnSaveDataAfter != null)
                {
                    this.OnSaveDataAfter(bill.SN, OperationMode.查看, bill.SN);
                }
            }
        }

        /// <summary>
        /// 由托运单的各环节时间和途经的配载单组成跟踪记录（时间、网点、节点、说明），按时间排列
        /// </summary>
        private static List<string[]> GetTrackNodes(ConsignmentBill4D bill, List<StowageBill> stowageBills)
        {
            // Rows are keyed by their full DateTime so they can be sorted after collection.
            List<KeyValuePair<DateTime, string[]>> nodes = new List<KeyValuePair<DateTime, string[]>>();
            if (bill == null)
            {
                return new List<string[]>();
            }
            // Steps with a null time are skipped, so stages not yet reached produce no row.
            Action<DateTime?, string, string, string> add = (time, branch, node, remark) =>
            {
                if (time.HasValue)
                {
                    nodes.Add(new KeyValuePair<DateTime, string[]>(time.Value, new string[] { time.Value.ToString("yyyy-MM-dd HH:mm"), branch, node, remark }));
                }
            };
            add(bill.Time, bill.BranchInfoNameStart, "开单", "制单人：" + bill.RealName);
            add(bill.ConfirmTime, bill.ParentBranchInfoNameStart, "收货确认", "确认人：" + bill.Verifier);
            if (stowageBills != null)
            {
                foreach (StowageBill stowageBill in stowageBills)
                {
                    // Each stowage bill adds up to two rows: departure and arrival.
                    add(stowageBill.StartTime, stowageBill.StartBranchName, "配载发车", "配载单：" + stowageBill.No + "，车牌：" + stowageBill.PlateNumber + "，到达：" + stowageBill.EndBranchName);
                    add(stowageBill.ArriveTime, stowageBill.EndBranchName, "到站", "配载单：" + stowageBill.No);
                }
            }
            add(bill.TransportReTime, bill.ParentBranchInfoNameEnd, "运输单到站确认", "");
            add(bill.TransportTakeTime, bill.ParentBranchInfoNameEnd, "运输单返回确认", "");
            add(bill.ComleteTime, bill.ParentBranchInfoNameEnd, "到货确认", bill.State.GetDescription());
            // OrderBy is stable, so rows with equal times keep the order they were added in.
            // Example: Time 08:00, ConfirmTime null, and one stowage bill departing 10:00 and
            // arriving 15:30 give three rows: 开单, 配载发车, 到站.
            return nodes.OrderBy(n => n.Key).Select(n => n.Value).ToList();
        }

        /// <summary>
        /// 查询另一张托运单的跟踪信息
        /// </summary>
        private void btnLookUp_Click(object sender, EventArgs e)
        {
            string sn = this.txtWayCode.Text.Trim();
            if (string.IsNullOrEmpty(sn))
            {
                MessageBox.Show("请输入托运单号", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A second query is refused while one is still running.
            if (this.wdBackgroundWorker1.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            this.wdBackgroundWorker1.RunWorkerAsync(sn);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (this.OnClose != null)
            {
                this.OnClose(this, new EventArgs());
            }
        }
    }
}
