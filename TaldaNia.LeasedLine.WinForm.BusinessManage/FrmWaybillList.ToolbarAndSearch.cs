/*
 * Handles the waybill list's toolbar, filter bar, grid and right-click menu: it opens the
 * consignment editor in new, edit or view mode, filters bill lists in memory, and starts
 * background work for edits and branch-checked write-offs. The search button filters
 * ConsignmentBill4DList, the last unfiltered load, and writes the result to
 * CurlistConsignmentBill4D, which the grid, the statistics and the editor's paging list use.
 * Editing and the right-click actions first store the selected bill in CurOptionConsignmentBill,
 * which the later branch checks and the editor read. The editor's onChangeUp and onChangeDown
 * events are wired to handlers that move the grid selection, and its AfterSaved event to
 * btnRefresh_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Finance;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.BusinessManage;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 托运单据查询页面
    /// </summary>
    public partial class FrmWaybillList : FormBase
    {
        #region 菜单栏的事件操作区域

        /// <summary>
        /// 新建托运单按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The blank ConsignmentBillViewObject and OperationMode.新增 open the editor for a new
            // bill; the grid is passed in too, and unlike the edit and view paths no
            // ConsignmentBill4Dlist is supplied.
            using (FrmConsignmentProcessManage childForm = new FrmConsignmentProcessManage(new ConsignmentBillViewObject(), DgvConsignmentBills, OperationMode.新增))
            {
                // isOpenInputPage is set before the modal editor opens; ShowDialog blocks until
                // the editor closes, after which the using block disposes it.
                isOpenInputPage = true;
                childForm.AfterSaved += btnRefresh_Click;
                childForm.onChangeUp += wayBill_onChangeUp;
                childForm.onChangeDown += wayBill_onChangeDown;
                childForm.ShowDialog();
            }
        }

        /// <summary>
        /// 上翻选中的单据进行显示
        /// </summary>
        /// <param name="selectIndex"></param>
        private void wayBill_onChangeUp(int selectIndex)
        {
            // Re-reads the row count on each call, so the boundary checks match the grid as it is
            // now. Example: with 10 rows and selectIndex 3, rows 2 and 4 are deselected and row 3
            // selected; index 0 skips the previous row and index 9 skips the next one.
            this.maxCount = this.DgvConsignmentBills.RowCount;
            if (selectIndex != 0)
            {
                this.DgvConsignmentBills.Rows[selectIndex - 1].Selected = false;
            }
            if (selectIndex != this.maxCount - 1)
            {
                this.DgvConsignmentBills.Rows[selectIndex + 1].Selected = false;
            }
            this.DgvConsignmentBills.Rows[selectIndex].Selected = true;
        }

        /// <summary>
        /// 下翻选中的单据进行显示
        /// </summary>
        /// <param name="selectIndex"></param>
        private void wayBill_onChangeDown(int selectIndex)
        {
            // Same neighbour-deselect-then-select steps as wayBill_onChangeUp; only the two
            // adjacent rows are cleared, so with multi-select any other selected rows stay
            // selected.
            try
            {
                this.maxCount = this.DgvConsignmentBills.RowCount;
                if (selectIndex != 0)
                {
                    this.DgvConsignmentBills.Rows[selectIndex - 1].Selected = false;
                }
                if (selectIndex != this.maxCount - 1)
                {
                    this.DgvConsignmentBills.Rows[selectIndex + 1].Selected = false;
                }
                this.DgvConsignmentBills.Rows[selectIndex].Selected = true;
            }
            catch (Exception)
            {
                // Any exception from the row indexing, such as an index past the last row, ends
                // here with the network-error message.
                MessageLanguage.ShowNetworkError();
            }
        }


        /// <summary>
        /// 编辑按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens, with no message, when the grid is empty or no row is selected; only
            // the first selected row is edited.
            if (DgvConsignmentBills.Rows.Count <= 0 || DgvConsignmentBills.SelectedRows.Count <= 0)
            {
                return;
            }
            var consignmentBillView = DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;
            // Stored in the field because wdbOpertions_RunWorkerCompleted reads the bill from
            // CurOptionConsignmentBill rather than from the worker result.
            CurOptionConsignmentBill = consignmentBillView;
            // Calling RunWorkerAsync on a BackgroundWorker that is still running throws
            // InvalidOperationException, so a second click during the lookup only shows the busy
            // message.
            if (!wdbEdit.IsBusy)
            {
                wdbEdit.RunWorkerAsync(consignmentBillView);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 在托运单修改之前要进行的判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void wdbOpertions_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the background thread; the argument is whatever was handed to
            // RunWorkerAsync, and any exception thrown here comes back to the completed handler as
            // e.Error.
            var curModelConsignment = e.Argument as ConsignmentBillViewObject;
            // The branch IDs are written to a form field, while the state lookup below becomes
            // e.Result.
            CurCongignmentAllBrachID = stowageBillManage.GetConsignmentBillAllBranchIDByConsignmentBillID(curModelConsignment.ID, false);
            e.Result = conBillManage.GetConsignmentBillStateBySN(AppContext.User.CorporationID, curModelConsignment.SN);
        }

        /// <summary>
        /// 托运单修改时的结果进行跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void wdbOpertions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Checks run in order: failed or cancelled work, missing state, voided bill, then the
            // start-branch rule; the first failure shows its message and the editor is not opened.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                if (e.Result == null)
                {
                    MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_Error");
                    return;
                }
                // The state only decides whether the bill is voided; the editor itself receives
                // CurOptionConsignmentBill.
                ConsignmentBillState cbs = e.Result as ConsignmentBillState;
                if (cbs.DelFlag == DelFlags.作废)
                {
                    MessageLanguage.ShowError("BusinessManage_UCAddWatbill_ModifyDel");
                    return;
                }

                //修改时，只有始发站可以修改
                if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != CurOptionConsignmentBill.ParentBranchInfoIDStart)
                {
                    // Reached when the user belongs to a branch that is not the bill's start
                    // branch, e.g. user branch 5 against start branch 7; a user whose
                    // ParentBranchID is null skips this check entirely.
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                    return;
                }
                //打开修改页面
                using (FrmConsignmentProcessManage childForm = new FrmConsignmentProcessManage(CurOptionConsignmentBill, DgvConsignmentBills, OperationMode.修改) { ConsignmentBill4Dlist = CurlistConsignmentBill4D })
                {
                    // Edit mode gets CurlistConsignmentBill4D as its paging list, the same
                    // filtered list shown in the grid, and the same refresh and selection
                    // callbacks as the add path.
                    isOpenInputPage = true;
                    childForm.AfterSaved += btnRefresh_Click;
                    childForm.onChangeUp += wayBill_onChangeUp;
                    childForm.onChangeDown += wayBill_onChangeDown;
                    childForm.ShowDialog();
                }
            }
        }

        #endregion 

        #region 上查询区域的事件操作

        /// <summary>
        /// 通过输入托运单编号进行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Trimmed first, so input of only spaces counts as empty and only shows the prompt.
            string serarchSN = txtSN.Text.Trim();
            if (string.IsNullOrEmpty(serarchSN))
            {
                MessageLanguage.ShowTips("BusinessManage_FrmShipperhistorySelect_InputSN");
                return;
            }
            if (!cbTheOld.Checked)
            {
                // Without the checkbox the search stays in the grid: the SN column name and text
                // go to SetSelectedHight, and no server query or filter reset happens.
                DgvConsignmentBills.SetSelectedHight("SN", serarchSN);
            }
            else
            {
                //清空上面的条件
                this.txtShipper.Text = "";
                // The filter boxes are cleared because SetGridViewData reads these same controls,
                // so leftover shipper, receiver or station text would narrow any list filtered
                // through it.
                this.txtReceiver.Text = "";
                this.cboParentStartStation.Text = "";
                this.cboParentEndStation.Text = "";
                //查询
                ServerSearchArgs serach = new ServerSearchArgs();
                // The server query carries only the partial SN, the isTheOld flag and the user's
                // corporation.
                serach.likeSn = serarchSN;
                serach.isTheOld = true;
                serach.corporationID = AppContext.User.CorporationID;
                this.BindData(serach);
            }
        }

        /// <summary>
        /// 运输方类型响应选择框子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtShipper_SelectDataEvent(object sender, SelectDataEventArgs e)
        {
            // The picked record's Name becomes the shipper text, which SetGridViewData then
            // matches as a substring against both the shipper contact company and contact name.
            txtShipper.Text = e.Value["Name"].ToString();
        }
        /// <summary>
        /// 收货方类型响应选择框子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReceiver_SelectDataEvent(object sender, SelectDataEventArgs e)
        {
            // Same as the shipper picker; the text is matched against receiver company and
            // receiver contact name.
            txtReceiver.Text = e.Value["Name"].ToString();
        }
        /// <summary>
        /// 搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Filters ConsignmentBill4DList, the full list from the last load, not the list
            // currently shown, so conditions don't pile up across clicks: clearing a box and
            // searching again brings rows back.
            List<ConsignmentBill4D> Search_listData = SetGridViewData(this.ConsignmentBill4DList);
            this.CurlistConsignmentBill4D = Search_listData;
            //清空已绑定的数据
            DgvConsignmentBills.ClearAll();
            // The grid is cleared and restyled before the new source is bound; the column set here
            // is SetConsignmentBillColumns, while ResetGridviewArgs uses
            // SetConsignmentBillColumnsHaveCar.
            SetDataGridViewStyle.SetDataGridViewProperty(DgvConsignmentBills);
            var searchList = SetDataGridViewColumn.ConvertToConsignmentBillView(CurlistConsignmentBill4D);
            DgvConsignmentBills.DataSource = searchList;
            DgvConsignmentBills.u_GridColumnsStyleList = SetDataGridViewColumn.SetConsignmentBillColumns();
            // Span headers are added after the data source and column list are set, the same order
            // ResetGridviewArgs uses.
            this.DgvConsignmentBills.AddSpanHeader(18, 4, "托运货物①");
            this.DgvConsignmentBills.AddSpanHeader(22, 4, "托运货物②");
            // Totals are computed from the filtered rows, matching what the grid shows.
            StatisticalData(Search_listData);
        }

        /// <summary>
        /// 根据查询条件进行的数据筛选
        /// </summary>
        /// <param name="sourceData"></param>
        /// <returns></returns>
        private List<ConsignmentBill4D> SetGridViewData(List<ConsignmentBill4D> sourceData)
        {
            // No copy is made: with every condition empty the caller gets back the same list
            // instance it passed in; each applied condition builds a new list with ToList.
            List<ConsignmentBill4D> listData = sourceData;
            //托运方查询方式
            string strShipper = this.txtShipper.Text.Trim();
            // Each non-empty condition narrows the result further, so conditions combine with AND;
            // string.Contains is an ordinal, case-sensitive substring match. Example: shipper text
            // "abc" keeps bills whose shipper company or contact name contains "abc".
            if (!string.IsNullOrEmpty(strShipper))
            {
                listData = listData.Where(d => d.ShipperContactCorp.Contains(strShipper) || d.ShipperContactName.Contains(strShipper)).ToList();
            }
            //收货方查询方式
            string strReceiver = this.txtReceiver.Text.Trim();
            if (!string.IsNullOrEmpty(strReceiver))
            {
                listData = listData.Where(d => d.ReceiverContactCorp.Contains(strReceiver) || d.ReceiverContactName.Contains(strReceiver)).ToList();
            }

            //发站
            string strParentStartStation = cboParentStartStation.Text.Trim();
            if (!string.IsNullOrEmpty(strParentStartStation))
            {
                // Stations are matched by substring on the branch name, not by ID, so a combo text
                // that is part of another station's name matches that station too.
                listData = listData.Where(d => d.ParentBranchInfoNameStart.Contains(strParentStartStation)).ToList();
            }

            //到站
            string strParentEndStation = cboParentEndStation.Text.Trim();
            if (!string.IsNullOrEmpty(strParentEndStation))
            {
                listData = listData.Where(d => d.ParentBranchInfoNameEnd.Contains(strParentEndStation)).ToList();
            }

            //是不是转入过来的
            string isupload = this.IsUploadedComoboBox.Text;
            // The combo text is not trimmed and must equal one label exactly: a bill with empty or
            // null UploadTo maps to 否 and any other to 是, so selecting 是 keeps only bills with an
            // UploadTo value.
            if (!string.IsNullOrEmpty(isupload))
            {
                listData = listData.Where(d => (string.IsNullOrEmpty(d.UploadTo) ? "否" : "是") == isupload).ToList();
            }
            return listData;
        }

        /// <summary>
        /// 重新绑定GridView的数据
        /// </summary>
        /// <param name="listData"></param>
        private void ResetGridviewArgs(IList<ConsignmentBill4D> listData)
        {
            // A null list is treated as no data, so the grid is cleared and statistics run on an
            // empty list.
            if (listData == null)
            {
                listData = new List<ConsignmentBill4D>();
            }
            //清空已绑定的数据
            DgvConsignmentBills.ClearAll();
            SetDataGridViewStyle.SetDataGridViewProperty(DgvConsignmentBills);
            // The incoming list is filtered through the current search boxes before binding, so a
            // reload is already narrowed by whatever conditions are typed.
            CurlistConsignmentBill4D = SetGridViewData(listData.ToList());
            var searchList = SetDataGridViewColumn.ConvertToConsignmentBillView(CurlistConsignmentBill4D);
            DgvConsignmentBills.DataSource = searchList;
            DgvConsignmentBills.u_GridColumnsStyleList = SetDataGridViewColumn.SetConsignmentBillColumnsHaveCar();
            this.DgvConsignmentBills.AddSpanHeader(18, 4, "托运货物①");
            this.DgvConsignmentBills.AddSpanHeader(22, 4, "托运货物②");
            // The unfiltered list is cached so a later btnSearch_Click can refilter from the whole
            // load; BoundSearchData also gets the unfiltered list, while the statistics get the
            // filtered one.
            this.ConsignmentBill4DList = listData.ToList();
            BoundSearchData(listData);
            StatisticalData(CurlistConsignmentBill4D);
        }

        /// <summary>
        /// 刷新表格的数据
        /// </summary>
        /// <param name="sn"></param>
        private void ResetGridviewArgs2(IList<string> sn)
        {
            //第二次在内存里进行筛选
            CurlistConsignmentBill4D = this.CurlistConsignmentBill4D.Where(x => sn.Contains(x.SN)).ToList();
            // Keeps only shown rows whose SN is in sn, checked with a list scan per row, then
            // rebinds; ResetGridviewArgs then caches this narrowed list as ConsignmentBill4DList,
            // so later toolbar searches start from it rather than the previous full load.
            ResetGridviewArgs(CurlistConsignmentBill4D);
        }

        /// <summary>
        /// 清空查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearSearText_Click(object sender, EventArgs e)
        {
            // Only the conditions are reset; the grid keeps its current rows until a search or
            // reload runs.
            txtShipper.Text = string.Empty;
            txtReceiver.Text = string.Empty;
            // The station combos go back to their first item rather than to blank text, so
            // SetGridViewData uses that item's text as the station condition when it is not empty.
            this.cboParentStartStation.SelectedIndex = 0;
            this.cboParentEndStation.SelectedIndex = 0;
            this.IsUploadedComoboBox.Text = "";
        }
        #endregion

        #region 高级查询

        /// <summary>
        /// 高级查询按钮功能实现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            // The dialog receives the grid and this form; nothing is read back here after it
            // closes.
            FrmAdvancedQuery<ConsignmentBillViewObject> childForm = new FrmAdvancedQuery<ConsignmentBillViewObject>(DgvConsignmentBills, this);
            childForm.ShowDialog();
        }
        #endregion

        #region 表格区域的事件操作

        /// <summary>
        /// 表格客户列表双击打开查看窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvConsignmentBills_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the column header row, which has no bill.
            if (e.RowIndex < 0)
            {
                return;
            }

            var consignmentBillView = DgvConsignmentBills.Rows[e.RowIndex].DataBoundItem as ConsignmentBillViewObject;
            if (consignmentBillView == null)
            {
                return;
            }
            // View mode reuses the editor with the same paging list and callbacks as edit, but
            // with no void or branch check and no background lookup.
            using (FrmConsignmentProcessManage childForm = new FrmConsignmentProcessManage(consignmentBillView, DgvConsignmentBills, OperationMode.查看) { ConsignmentBill4Dlist = CurlistConsignmentBill4D })
            {
                isOpenInputPage = true;
                childForm.AfterSaved += btnRefresh_Click;
                childForm.onChangeUp += wayBill_onChangeUp;
                childForm.onChangeDown += wayBill_onChangeDown;
                childForm.ShowDialog();
            }
        }

        #endregion

        #region 权限操作

        /// <summary>
        /// 右键回单到站日期核销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmTransportReTime_Click(object sender, EventArgs e)
        {
            // Cancel aborts; OK sets rightOptionType before RightAchieve, which reads that field
            // to pick the branch rule, so the two steps must stay in this order.
            if (MessageBox.Show("确认要进行回单到站日期确认吗？", "提示确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            rightOptionType = RightOptionType.回单到站核销;
            RightAchieve();
        }

        /// <summary>
        /// 右键回单返回日期核销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmTransportTakeTime_Click(object sender, EventArgs e)
        {
            // Return-date write-off uses the destination-branch rule in RightAchieve.
            if (MessageBox.Show("确认要进行回单返回日期确认吗？", "提示确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            rightOptionType = RightOptionType.回单返回日期核销;
            RightAchieve();
        }

        /// <summary>
        /// 右键收到回单日期核销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmReceiptMailReTime_Click(object sender, EventArgs e)
        {
            // Receipt-received write-off uses the start-branch rule in RightAchieve.
            if (MessageBox.Show("确认要进行回单收到日期确认吗？", "提示确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            rightOptionType = RightOptionType.收到回单日期核销;
            RightAchieve();
        }

        /// <summary>
        /// 右键客户取走日期核销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmReceiptMailTakeTime_Click(object sender, EventArgs e)
        {
            // Customer-pickup write-off also uses the start-branch rule.
            if (MessageBox.Show("确认要进行回单取走日期确认吗？", "提示确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            rightOptionType = RightOptionType.客户取走日期核销;
            RightAchieve();
        }

        /// <summary>
        /// 右键到货确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmArrivalConfirmation_Click(object sender, EventArgs e)
        {
            // The branch rule for arrival confirmation depends on the bill's IsSell and UploadTo
            // values.
            if (MessageBox.Show("确认要进行到货确认吗？", "确认信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            rightOptionType = RightOptionType.到货确认;
            RightAchieve();
        }

        /// <summary>
        /// 发送自提短信通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 发送自提短信通知ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DgvConsignmentBills.SelectedRows.Count <= 0 || DgvConsignmentBills.SelectedRows[0].Index < 0)
            {
                // Unlike RightAchieve, an empty selection here shows its message through
                // MessageLanguage; a row with no bound bill returns silently below.
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_NoSelectData");
                return;
            }
            var consignmentBillView = DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;

            if (consignmentBillView == null)
            {
                return;
            }
            //已作废的单据不能发送短信
            if (consignmentBillView.DelFlag == DelFlags.作废)
            {
                // Voided bills are refused before the SMS form opens; the form gets the whole view
                // object.
                MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoSendSMSByDeflag");
                return;
            }
            FrmFromMentioningSMS childForm = new FrmFromMentioningSMS(consignmentBillView);
            childForm.ShowDialog();
        }

        /// <summary>
        /// 权限操作的实现
        /// </summary>
        private void RightAchieve()
        {
            // Only the first selected row is acted on, even with several selected.
            if (DgvConsignmentBills.Rows.Count <= 0 || DgvConsignmentBills.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要操作的数据行!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var consignmentBillView = DgvConsignmentBills.SelectedRows[0].DataBoundItem as ConsignmentBillViewObject;
            if (consignmentBillView == null)
            {
                return;
            }
            // Stored for the branch checks below, which read the start and end branch IDs from
            // CurOptionConsignmentBill.
            CurOptionConsignmentBill = consignmentBillView;

            //权限判断核销判断
            if (this.rightOptionType == RightOptionType.普通操作 || this.rightOptionType == RightOptionType.回单到站核销 || this.rightOptionType == RightOptionType.回单返回日期核销)
            {
                //回单到站和返回日期核销判断，目的站可以进行回单日期确认
                if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != this.CurOptionConsignmentBill.ParentBranchInfoIDEnd)
                {
                    // 普通操作 and both receipt-return write-offs need the destination branch: a user
                    // in branch 5 cannot confirm a bill ending at branch 7. Users with a null
                    // ParentBranchID pass every branch check in this method.
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                    return;
                }
            }
            else if (this.rightOptionType == RightOptionType.收到回单日期核销 || this.rightOptionType == RightOptionType.客户取走日期核销)
            {
                //收到回单和客户取走日期，始发站可以进行日期确认
                if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != this.CurOptionConsignmentBill.ParentBranchInfoIDStart)
                {
                    // Receipt-received and customer-pickup dates need the start branch.
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                    return;
                }
            }
            else if (this.rightOptionType == RightOptionType.到货确认)
            {
                //现结类型单据到货确认(倒站结父站进行)
                if (consignmentBillView.IsSell == ConsignmentBillIsSell.是)
                {
                    //转入来的托运单的目的站不能进行到货确认
                    if (!string.IsNullOrWhiteSpace(CurOptionConsignmentBill.UploadTo))
                    {
                        // For IsSell bills a non-blank UploadTo blocks arrival confirmation before
                        // the branch is looked at.
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_DownLoadFromCannotConsignee");
                        return;
                    }
                    //倒站结的到货确认只能是发站进行（不管发站和目的站是不是在同一段别）
                    if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != this.CurOptionConsignmentBill.ParentBranchInfoIDStart)
                    {
                        // Otherwise IsSell bills are confirmed at the start branch, whatever
                        // segment the destination is in.
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                        return;
                    }
                }
                //非现结类型的到货确认(在目的站进行)
                else
                {
                    // Bills that are not IsSell are confirmed at the destination branch.
                    if (AppContext.User.ParentBranchID != null && AppContext.User.ParentBranchID != this.CurOptionConsignmentBill.ParentBranchInfoIDEnd)
                    {
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranch");
                        return;
                    }
                }
            }

            // Any option type not listed above reaches the worker without a branch check; only the
            // bill ID is passed, and a busy worker gets the busy message because RunWorkerAsync
            // would throw.
            if (!wdbRight.IsBusy)
            {
                wdbRight.RunWorkerAsync(consignmentBillView.ID);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        #endregion
    }
}
