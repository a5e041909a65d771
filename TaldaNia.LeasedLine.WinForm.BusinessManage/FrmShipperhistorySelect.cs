/*
 * Shows one shipper's consignment bills in two tabs: the full history and the company's unpaid
 * bills. Each tab's data comes from its own background worker. The worker calls the consignment
 * service with the shipper id, the user's corporation and the chosen date range, and its
 * completion handler binds the grid and caches the result. A third worker loads business-center
 * branches into the start-branch combo. Changing the combo filters the cached list of the active
 * tab by start-branch name without calling the service. Switching tabs runs Refresh, which resets
 * the combo and then fetches the newly selected tab's data again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运方历史明细查询
    /// </summary>
    public partial class FrmShipperhistorySelect : FormBase
    {
        /// <summary>
        /// 网点信息接口
        /// </summary>
        private IBranchInfoBll branchInfoService = WCFServiceProxies.Build<IBranchInfoBll>();
        /// <summary>
        /// 托运单
        /// </summary>
        private IConsignmentBill consignmentbill = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// 起运网点集合
        /// </summary>
        private List<BranchInfo> startBranchList = new List<BranchInfo>();

        public FrmShipperhistorySelect()
        {
            InitializeComponent();
            // The four lists start empty rather than null, so the branch filter and the grids can
            // run before any fetch has finished.
            consignmentList = new List<ConsignmentBill>();
            consignSearchList = new List<ConsignmentBill>();
            ShipperUnpaidList = new List<ConsignmentBill>();
            ShipperUnpaidSearchList = new List<ConsignmentBill>();
            // Begin and end are both set to the moment the form is built, so the first load and a
            // Refresh without changes query only that point in time.
            wDDtSearchTime.u_DateTimeBegin = DateTime.Now;
            wDDtSearchTime.u_DateTimeEnd = DateTime.Now;
        }


        /// <summary>
        /// 托运方id
        /// </summary>
        private Guid shipperId { get; set; }

        /// <summary>
        /// 单据集合
        /// </summary>
        private IList<ConsignmentBill> consignmentList { get; set; }
        /// <summary>
        /// 查询过的的集合
        /// </summary>
        private IList<ConsignmentBill> consignSearchList { get; set; }

        /// <summary>
        /// 托运公司未付明细
        /// </summary>
        private IList<ConsignmentBill> ShipperUnpaidList { get; set; }
        /// <summary>
        /// 查询过的集合
        /// </summary>
        private IList<ConsignmentBill> ShipperUnpaidSearchList { get; set; }


        /// <summary>
        /// This is the constructor that sets the shipper. With the parameterless one, shipperId
        /// stays Guid.Empty and both queries are sent with that value.
        /// </summary>
        public FrmShipperhistorySelect(Guid id)
            : this()
        {
            shipperId = id;
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmShipperhistorySelect_Load(object sender, EventArgs e)
        {
            // The date range is read from the picker here, on the UI thread, and handed to the
            // worker as its argument, because DoWork runs on another thread.
            searchCondition s = new searchCondition
            {
                startDateTime = wDDtSearchTime.u_DateTimeBegin,
                endDateTime = wDDtSearchTime.u_DateTimeEnd
            };
            //绑定托运方历史运单
            BindData(s);
            //绑定历史网点
            BindBranch();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The range is rebuilt from the picker on every refresh, so a range edited in the
            // picker takes effect only through this button or a tab switch.
            searchCondition s = new searchCondition
            {
                startDateTime = wDDtSearchTime.u_DateTimeBegin,
                endDateTime = wDDtSearchTime.u_DateTimeEnd
            };
            // The guard is needed because setting SelectedIndex on an empty combo throws. Once
            // branches are bound, index 0 is the "全部" entry.
            if (cboStartBranch.Items.Count > 0)
            {
                // If the index actually changes, this raises cboStartBranch_SelectedIndexChanged.
                // The active grid is then rebound from its cached list before the new fetch below
                // has finished.
                this.cboStartBranch.SelectedIndex = 0;
            }

            // Tab index 0 is the history page; any other index is treated as the unpaid page.
            if (tabConsignmentHistory.SelectedIndex == 0)
            {
                BindData(s);
            }
            else
            {
                BindShipperUnpaidData(s);
            }

        }
        /// <summary>
        /// 绑定托运方历史运单
        /// </summary>
        /// <param name="search">查询条件</param>
        private void BindData(searchCondition search)
        {
            // If a fetch is already running, this request is dropped with a busy message rather
            // than queued, so its search condition is lost.
            if (wdBackgroundWorker1.IsBusy != true)
            {
                // 开始执行
                this.wdBackgroundWorker1.RunWorkerAsync(search);
            }
            else
            {
                // 重叠执行错误消息显示
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 转息显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                searchCondition s = (searchCondition)e.Argument;
                // The service receives the shipper id, the current user's corporation and the
                // inclusive range taken from the picker.
                e.Result = consignmentbill.GetByShipper(shipperId, AppContext.User.CorporationID,s.startDateTime,s.endDateTime);
            }
            catch (Exception)
            {
                // Every exception becomes a null result. The completion handler cannot tell a
                // failure from a service that returned null and reports both as a network error.
                e.Result = null;
            }
        }
        /// <summary>
        /// 转息后显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // On failure the grid is cleared, but consignmentList and consignSearchList keep
                // the previous data, so the branch filter can still bring back the older rows.
                this.dgvShipperHistory.DataSource = null;
                // 错误消息出现
                MessageLanguage.ShowNetworkError();
                return;
            }
            //显示托运方历史明细
            var data = e.Result as IList<ConsignmentBill>;

            dgvShipperHistory.ClearAll();
            this.dgvShipperHistory.DataSource = data.ToSortableBindingList();
            //赋值列的字段
            dgvShipperHistory.u_GridColumnsStyleList = SetDataGridViewColumn.SetShipperConsinHistoryColums();
            // Each successful load subscribes the formatter to CellFormatting again.
            this.dgvShipperHistory.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvShipperHistory_CellFormatting);
            if (data != null)
            {
                // Both fields end up pointing to the same list. Nothing in this form narrows
                // consignSearchList separately, so every branch filter starts from the last loaded
                // data.
                consignmentList = data;
                consignSearchList = data;
            }
        }
        /// <summary>
        /// 对datagridview的作废记录进行标示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvShipperHistory_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            WD_DataGridView thisGrid = (WD_DataGridView)sender;
            var _data = thisGrid.Rows[e.RowIndex].DataBoundItem as ConsignmentBill;

            // The invalidated check comes first and returns early. A voided bill shows "作废" in the
            // State column even when its state is Transfer.
            if (_data.DelFlag == DelFlags.Invalidated)
            {
                if (dgvShipperHistory.Columns[e.ColumnIndex].Name == "State")
                {
                    e.Value = "作废";
                    return;
                }
            }
            //如果单子的状态是中转中的时候,
            if (_data.State == ConsignmentBillStates.Transfer)
            {
                if (dgvShipperHistory.Columns[e.ColumnIndex].Name == "State")
                {
                    // A bill in transfer shows its state description plus the current branch in
                    // brackets, for example "<description>(BranchA)". Other columns and other
                    // states keep their bound value.
                    e.Value = string.Format("{0}({1})", EnumHelp.GetDescription(_data.State), _data.BranchInfoName);
                }
            }
        }
        /// <summary>
        /// 更改起始网点所触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboStartBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is read as a display name plus the bound ID. The filter matches on the
            // name, and the ID only decides which case applies.
            string startName = this.cboStartBranch.Text.Trim();
            // When there is no SelectedValue, the ID is an empty string, which becomes Guid.Empty
            // below.
            string endValue = this.cboStartBranch.SelectedValue == null ? string.Empty : this.cboStartBranch.SelectedValue.ToString();
            //判断当前的网点是在哪个页面
            int currentTabIndex = tabConsignmentHistory.SelectedIndex;
            // The source list is picked by the active tab: index 0 uses the history cache, and any
            // other index uses the unpaid cache.
            IList<ConsignmentBill> relList = currentTabIndex == 0 ? consignSearchList : ShipperUnpaidSearchList;
            //起始网点
            var endId = string.IsNullOrEmpty(endValue) ? Guid.Empty : Guid.Parse(endValue);
            // Case "全部" (ID Guid.Empty): the full cached list of the tab is shown. A real branch:
            // the rows are filtered by BranchInfoNameStart. Any other combination leaves relList
            // as chosen above.
            if (endId == Guid.Empty && startName == "全部")
            {
                relList = currentTabIndex == 0 ? consignmentList : ShipperUnpaidList;
            }
            // The filter is an exact, case-sensitive string match on the start-branch name. Its
            // result is only bound to the grid and is not written back to a cache.
            if (endId != Guid.Empty && !string.IsNullOrEmpty(startName))
                relList = relList.Where(d => d.BranchInfoNameStart.Equals(startName)).ToList();
            if (currentTabIndex == 0)
            {
                dgvShipperHistory.ClearAll();
                this.dgvShipperHistory.DataSource = relList.ToSortableBindingList();
                //赋值列的字段
                dgvShipperHistory.u_GridColumnsStyleList = SetDataGridViewColumn.SetShipperConsinHistoryColums();
                this.dgvShipperHistory.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvShipperHistory_CellFormatting);
            }
            else
            {

                // The unpaid grid uses the same column set and the same formatter as the history
                // grid.
                dgvShipperUnpaid.ClearAll();
                this.dgvShipperUnpaid.DataSource = relList.ToSortableBindingList();
                //赋值列的字段
                dgvShipperUnpaid.u_GridColumnsStyleList = SetDataGridViewColumn.SetShipperConsinHistoryColums();
                this.dgvShipperUnpaid.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvShipperHistory_CellFormatting);
            }





        }
        /// <summary>
        /// 查找数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected here. Text of spaces passes this check and is then
            // searched as an empty string after the trim.
            if (string.IsNullOrEmpty(this.txtSN.Text))
            {
                MessageLanguage.ShowTips("BusinessManage_FrmShipperhistorySelect_InputSN");
                this.txtSN.Focus();
                return;
            }
            var value = this.txtSN.Text.Trim();
            if (tabConsignmentHistory.SelectedIndex == 0)
            {
                // The trimmed number and the "SN" column name are passed to the grid's own search
                // on the active tab.
                dgvShipperHistory.SetSelectedHight("SN", value);
            }
            else
            {
                dgvShipperUnpaid.SetSelectedHight("SN", value);
            }
        }

        /// <summary>
        /// 绑定托运方公司未付托运单
        /// </summary>
        /// <param name="search">查询条件</param>
        private void BindShipperUnpaidData(searchCondition search)
        {
            // This is the same busy guard as BindData, but it uses the unpaid worker. The two tabs
            // can therefore fetch at the same time.
            if (wdBackgroundWorker2.IsBusy != true)
            {
                // 开始执行
                this.wdBackgroundWorker2.RunWorkerAsync(search);
            }
            else
            {
                // 重叠执行错误消息显示
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 转息显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                searchCondition s = (searchCondition)e.Argument;
                // This call uses the same arguments as the history query but asks the service for
                // unpaid bills.
                e.Result = consignmentbill.GetUnpaidList(shipperId, AppContext.User.CorporationID,s.startDateTime,s.endDateTime);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }
        /// <summary>
        /// 转息后显示数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // On failure the unpaid grid is cleared, but its caches keep the last good data
                // for the branch filter.
                this.dgvShipperUnpaid.DataSource = null;
                // 错误消息出现
                MessageLanguage.ShowNetworkError();
                return;
            }
            //显示托运方历史明细
            var data = e.Result as IList<ConsignmentBill>;
            dgvShipperUnpaid.ClearAll();
            this.dgvShipperUnpaid.DataSource = data.ToSortableBindingList();
            //赋值列的字段
            dgvShipperUnpaid.u_GridColumnsStyleList = SetDataGridViewColumn.SetShipperConsinHistoryColums();
            this.dgvShipperUnpaid.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvShipperHistory_CellFormatting);
            if (data != null)
            {
                // The full list and the search list again share one reference, and the branch
                // filter only ever reads them.
                ShipperUnpaidList = data;
                ShipperUnpaidSearchList = data;
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The button is hidden in the designer layout, so this runs only if it is made
            // visible. The dialog receives the grid of the active tab.
            if (tabConsignmentHistory.SelectedIndex == 0)
            {
                var frmQuery = new FrmAdvancedQuery<ConsignmentBill>(this.dgvShipperHistory);
                frmQuery.ShowDialog();
            }
            else
            {
                var frmQuery = new FrmAdvancedQuery<ConsignmentBill>(this.dgvShipperUnpaid);
                frmQuery.ShowDialog();
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnexcel_Click(object sender, EventArgs e)
        {
            if (tabConsignmentHistory.SelectedIndex == 0)
            {
                // The file name has the form CorporationName_BranchName_yyyyMMdd followed by the
                // export title. The history tab and the unpaid tab differ only in that title and
                // in the grid exported.
                ExcelHelper.ExportExcel(AppContext.User.CorporationName + "_" + AppContext.User.BranchName + "_" + DateTime.Now.ToString("yyyyMMdd") + "历史托运单清单.xls", this.dgvShipperHistory);
            }
            else
            {
                ExcelHelper.ExportExcel(AppContext.User.CorporationName + "_" + AppContext.User.BranchName + "_" + DateTime.Now.ToString("yyyyMMdd") + "历史未付托运单清单.xls", this.dgvShipperUnpaid);
            }
        }

        #region 初始化网点信息
        /// <summary>
        /// 绑定网点信息
        /// </summary>
        private void BindBranch()
        {
            // The branch load has its own worker, so it can run at the same time as the history
            // fetch started on Load.
            if (wdbBindBranchInfo.IsBusy != true)
            {
                // 开始执行
                this.wdbBindBranchInfo.RunWorkerAsync();
            }
            else
            {
                // 重叠执行错误消息显示
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        /// <summary>
        /// 正在加载网点信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbBindBranchInfo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //根据类型查找网点
            e.Result = branchInfoService.GetBranchInfosByCorporationIDAndType(BranchTypes.BizCenter, AppContext.User.CorporationID);

        }
        /// <summary>
        /// 将网点信息加载到comboBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdbBindBranchInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The branch DoWork has no try block, so service exceptions reach this handler as
            // e.Error. The combo is then left as it was.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // The list is cleared before the result is checked. When no branches come back,
            // nothing is rebound.
            startBranchList.Clear();
            IList<BranchInfo> branchInfos = e.Result as IList<BranchInfo>;
            if (branchInfos != null && branchInfos.Count > 0)
            {
                // A synthetic "全部" entry with Guid.Empty is placed first. The filter handler
                // treats it as "show everything", and Refresh selects it through index 0.
                startBranchList.Insert(0, new BranchInfo { Name = "全部", ID = Guid.Empty });
                startBranchList.AddRange(branchInfos);

                // DisplayMember and ValueMember are set before DataSource, so SelectedValue is
                // already the branch ID when binding raises the first selection change.
                cboStartBranch.DisplayMember = "Name";
                cboStartBranch.ValueMember = "ID";
                cboStartBranch.DataSource = startBranchList;
            }
        }
        #endregion

        private void tabConsignmentHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs refreshes the newly shown tab: the combo is reset to its first entry
            // and that tab's data is fetched again with the current date range.
            btnRefresh_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// 历史明细查询打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
    }
}
