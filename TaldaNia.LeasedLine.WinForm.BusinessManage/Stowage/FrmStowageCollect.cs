/*
 * Shows stowage statistics for the date range chosen in the date control. A background worker
 * fetches the rows from the stowage service, and its completion handler binds them to the grid and
 * fills the start-branch combo. Choosing a branch filters the grid to that branch. Print builds a
 * report table from the filtered list, while export works from the grid itself. Three fields hold
 * the shared state: the full result, the currently selected subset and the branch list. DoWork
 * must assign the first two before RunWorkerCompleted reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    public partial class FrmStowageCollect : FormBase
    {
        IBranchInfoBll branchinfoBllManage = WCFServiceProxies.Build<IBranchInfoBll>();
        /// <summary>
        /// This service is called from DoWork, so the call runs on the worker thread rather than
        /// the UI thread.
        /// </summary>
        IStowageBll stowageBllManage = WCFServiceProxies.Build<IStowageBll>();

        /// <summary>
        /// 配载明细集合
        /// </summary>
        IList<StowageBillStatistics> listStowageBillContract = new List<StowageBillStatistics>();
        /// <summary>
        /// 配载集合
        /// </summary>
        IList<StowageBillStatistics> listStowageBillContractSelected = new List<StowageBillStatistics>();
        /// <summary>
        /// 网点集合
        /// </summary>
        IList<BranchInfo> Beginlistbranchinfo = new List<BranchInfo>();

        public FrmStowageCollect()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because the grid field is only created
            // there.
            wDdgvStowageCollect.SetDataGridViewProperty();
        }

        #region 页面加载
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmStowageCollect_Load(object sender, EventArgs e)
        {
            // The first query runs as soon as the form loads, using whatever range the date
            // control holds at that moment.
            bind();
        } 
        #endregion

        #region 绑定
        /// <summary>
        /// 绑定
        /// </summary>
        private void bind()
        {
            this.Refurbish();
        } 
        #endregion

        #region 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        private void Refurbish()
        {
            // BackgroundWorker.RunWorkerAsync throws if the worker is already running. A refresh
            // requested during a load is therefore dropped, not queued.
            if (wdBackgroundStowageCollect.IsBusy)
            {
                return;
            }
            wdBackgroundStowageCollect.RunWorkerAsync();
        } 
        #endregion




        //------------------------------------------------------
        #region 控件事件
        #region 后台函数
        #region 执行加载数据方法
        /// <summary>
        /// 执行配载汇总数据加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundStowageCollect_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The date bounds are read from the control on the worker thread. The first filter
                // argument is passed as null.
                listStowageBillContract = stowageBllManage.GetStowageBillStatistics(null, wDdtsStowageCollect.u_DateTimeBegin, wDdtsStowageCollect.u_DateTimeEnd);

                // Both fields now point to the same list instance. Printing before any branch is
                // chosen therefore covers every returned row.
                this.listStowageBillContractSelected = listStowageBillContract;
                e.Result = listStowageBillContract;
            }
            catch (Exception)
            {
                // Any exception is swallowed and turned into a null result. The assignment above
                // never ran in that case, so listStowageBillContract keeps its previous value,
                // which is the empty initial list on the first load.
                e.Result = null;
            }
        } 
        #endregion

        #region 回填加载数据方法
        /// <summary>
        ///加载数据回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundStowageCollect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The order of these checks decides which message appears. If the service returned
            // null, both checks would be true, but the "no collect info" message wins. If the call
            // threw, the list is still non-null and only the network error is shown.
            if (listStowageBillContract == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageCollect_NoCollectInfo");
                return;
            }
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            #region 给gridview赋值
            // The grid is bound to a sortable binding list built from the result. Column styles
            // are reapplied after every bind, here and in the branch filter.
            wDdgvStowageCollect.DataSource = listStowageBillContract.ToSortableBindingList<StowageBillStatistics>();

            wDdgvStowageCollect.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageCollectBillColumns();

            #endregion

            //启运地

            if (listStowageBillContract != null)
            {
                foreach (var sb in listStowageBillContract)
                {
                    // Branches are matched by name, not ID. If two rows share a name but carry
                    // different IDs, only the first ID seen is kept. Beginlistbranchinfo is never
                    // cleared, so branches found by earlier loads stay in the combo after the date
                    // range changes.
                    var b = Beginlistbranchinfo.Where(g => g.Name == sb.StartBranchName).FirstOrDefault();
                    if (b == null)
                    {
                        b = new BranchInfo();
                        b.ID = sb.StartBranchID;
                        b.Name = sb.StartBranchName;
                        Beginlistbranchinfo.Add(b);
                    }
                }

            }


            // The combo is rebuilt on every load. Each item displays the branch name and carries
            // its ID.
            cboBeginPoint.Items.Clear();
            for (int i = 0; i < Beginlistbranchinfo.Count; i++)
            {
                ListItem item = new ListItem(Beginlistbranchinfo[i].Name, Beginlistbranchinfo[i].ID);
                cboBeginPoint.Items.Add(item);
            }

        } 
        #endregion
        #endregion


        #region 查找按钮
        /// <summary>
        /// 查找按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLookup_Click(object sender, EventArgs e)
        {
            // A plate made only of spaces counts as empty and shows the error. Otherwise the
            // trimmed plate goes to the grid's SetSelectedHight for the CarInfo column. The bound
            // data itself is not filtered.
            var carNumber = tbCarNumber.Text.Trim();
            if (string.IsNullOrEmpty(carNumber))
            {
                MessageLanguage.ShowError("BusinessManage_FrmStowageCollect_FindCarNumber");
                return;
            }
            wDdgvStowageCollect.SetSelectedHight("CarInfo", tbCarNumber.Text.Trim());
        } 
        #endregion





        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutBoundClose_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
        #endregion

        #region 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            this.Refurbish();
        } 
        #endregion

        #region 高级查询
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSenior_Click(object sender, EventArgs e)
        {
            try
            {
                // The query form is opened without waiting on it and is given this grid. The
                // button is hidden in the designer, and any exception while building or showing
                // the form is ignored.
                FrmAdvancedQuery<StowageBillStatistics> frmAdvancedQuery = new FrmAdvancedQuery<StowageBillStatistics>(wDdgvStowageCollect);
                frmAdvancedQuery.Show();
            }
            catch (Exception)
            {
                return;
            }
        } 
        #endregion
        #endregion

        #region 按起运网点筛选
        /// <summary>
        /// 按起运网点筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboBeginPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is unbound first and rebound to the filtered rows. Names are compared after
            // trimming, and a null branch name counts as "". For example, with the combo showing
            // "A", a row named "A " matches and a row with a null name does not.
            wDdgvStowageCollect.DataSource = null;
            List<StowageBillStatistics> a;
            if (listStowageBillContract != null)
            {
                a = listStowageBillContract.Where(g => (g.StartBranchName ?? "").Trim() == cboBeginPoint.Text.Trim()) .ToList();
                // Replacing the selected list makes printing follow the branch filter. The full
                // list is left untouched, so picking another branch filters from all rows again.
                listStowageBillContractSelected = a;
                wDdgvStowageCollect.DataSource = a.ToSortableBindingList<StowageBillStatistics>();
                wDdgvStowageCollect.u_GridColumnsStyleList = SetDataGridViewColumn.SetStowageCollectBillColumns();
            }

        } 
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The empty check uses the grid's row count. The printed rows come from
            // listStowageBillContractSelected, so sorting in the grid does not change the print
            // order.
            if (wDdgvStowageCollect.RowCount <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有要打印的数据！");
                return;
            }
            if (wDdgvStowageCollect.RowCount > 0)
            {
                DataTable table = new DataTable();
                table.Columns.AddRange(new DataColumn[]{
                                                        new DataColumn("标题",typeof(string)),
                                                        new DataColumn("配载日期",typeof(string)),
                                                        new DataColumn("起运网点",typeof(string)),
                                                        new DataColumn("到达网点",typeof(string)),
                                                        new DataColumn("总票数",typeof(string)),
                                                        new DataColumn("应收款合计",typeof(string)),
                                                        new DataColumn("已收",typeof(string)),
                                                        new DataColumn("未收",typeof(string)),
                                                        new DataColumn("货到付款",typeof(string)),
                                                        new DataColumn("应付回扣",typeof(string)),
                                                        new DataColumn("已付回扣",typeof(string)),
                                                        new DataColumn("未付回扣",typeof(string)),
                                                        new DataColumn("车牌号",typeof(string)),
                                                        new DataColumn("应付车费",typeof(string)),
                                                        new DataColumn("现付",typeof(string)),
                                                        new DataColumn("回付",typeof(string)),
                                                        new DataColumn("到站付",typeof(string)),
                                                        });
                for (int i = 0; i < listStowageBillContractSelected.Count; i++)
                {
                    DataRow row = table.NewRow();
                    // Every row carries the same title built from the user's corporation name. The
                    // amounts use "N0", which rounds to a whole number with group separators, so
                    // 1234.6 prints as "1,235".
                    row["标题"] = AppContext.User.CorporationName + "货物配载汇总原始报表";
                    row["配载日期"] = listStowageBillContractSelected[i].AddTime;
                    row["起运网点"] = listStowageBillContractSelected[i].StartBranchName;
                    row["到达网点"] = listStowageBillContractSelected[i].EndBranchName;
                    row["总票数"] = listStowageBillContractSelected[i].ItemCount.ToString("N0");
                    row["应收款合计"] = listStowageBillContractSelected[i].TotalCharge.ToString("N0");
                    row["已收"] = listStowageBillContractSelected[i].CollectedCharge.ToString("N0");
                    row["未收"] = listStowageBillContractSelected[i].UnCollectedCharge.ToString("N0");
                    row["货到付款"] = listStowageBillContractSelected[i].DeliveryCharge.ToString("N0");
                    row["应付回扣"] = listStowageBillContractSelected[i].TotalKickback.ToString("N0");
                    row["已付回扣"] = listStowageBillContractSelected[i].PaidKickback.ToString("N0");
                    row["未付回扣"] = listStowageBillContractSelected[i].UnPaidKickback.ToString("N0");
                    row["车牌号"] = listStowageBillContractSelected[i].CarInfo;
                    row["应付车费"] = listStowageBillContractSelected[i].TotalCost.ToString("N0");
                    row["现付"] = listStowageBillContractSelected[i].SpotCost.ToString("N0");
                    row["回付"] = listStowageBillContractSelected[i].ReceiptCost.ToString("N0");
                    row["到站付"] = listStowageBillContractSelected[i].DeliveryCost.ToString("N0");
                    table.Rows.Add(row);
                }
                // The print dialog is modal and owned by this form, so the form stays blocked
                // until the dialog closes.
                new Print.FrmPrintDialog(table, TypeCodeEnum.FrmStowageCollect) { Owner = this }.ShowDialog();
            }
        } 
        #endregion

        #region 导出
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export reads the grid directly, so it reflects the current filter and sort. The file
            // name ends with today's date as an eight-digit year, month and day.
            ExcelHelper.ExportExcel(string.Format(@"配载汇总数据信息{0}", DateTime.Now.ToString("yyyyMMdd")), wDdgvStowageCollect);
        } 
        #endregion
        //------------------------------------------------------
    }
}
