/*
 * Goods stowage report: unlike the other grid reports, branch filtering happens in the service.
 * ReadConditions turns the selected branch into startBranchID on the UI thread, and GetReport
 * passes it to ReportManage.GetStow on the worker. Filter returns the rows unchanged, so every
 * branch change triggers a fresh fetch instead of a rebind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Finance.LogicManager;
using TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 货物配载表：按时间段从服务取配载单报表数据，服务按所选网点（未选为全部网点）筛选，显示在表格中
    /// </summary>
    public class FrmStow : FrmReportGridBase<ReportGoodsStowage>
    {
        /// <summary>
        /// 收货网点（null 为全部网点）
        /// </summary>
        Guid? startBranchID;

        public FrmStow()
            : base("货物配载表", "网点货物配载财务月报表", new DataGridViewColumn[]
            {
                GridColumn.Text("No", "配载单号"),
                GridColumn.Text("StartTime", "发车时间"),
                GridColumn.Text("StartBranchName", "发车网点"),
                GridColumn.Text("EndBranchName", "到达网点"),
                GridColumn.Text("PlateNumber", "车牌号"),
                GridColumn.Text("DriverName", "司机"),
                GridColumn.Text("CarPayment", "车费", "N2"),
                GridColumn.Text("YetCarPayment", "已付车费", "N2"),
                GridColumn.Text("NotyetCarPayment", "未付车费", "N2"),
                GridColumn.Text("DeliveryPayment", "到付款", "N2"),
                GridColumn.Text("KickbackCash", "回扣", "N2"),
                GridColumn.Text("CareOfCharges", "代收货款", "N2"),
                GridColumn.Text("StoreFee", "进仓费", "N2")
            })
        {
        }

        /// <summary>
        /// 取数前读取所选收货网点
        /// </summary>
        protected override void ReadConditions()
        {
            ComboBox cboBranch = ParentComboBox.GetComboBoxByStation(this);
            // Index 0 is the all-branches entry, so a null ID asks the service for every branch.
            startBranchID = cboBranch.SelectedIndex > 0 ? (cboBranch.SelectedItem as BranchInfo).ID : (Guid?)null;
        }

        /// <summary>
        /// 网点、站点切换事件：服务按网点筛选，须重新取数
        /// </summary>
        public override void stationChanged()
        {
            // A rebind alone would keep rows of the previously selected branch, since curList was
            // fetched with the old startBranchID.
            initCurRortList();
        }

        protected override IList<ReportGoodsStowage> GetReport(DateTime beginTime, DateTime endTime)
        {
            // Runs on the worker after ReadConditions set startBranchID, so it sees the branch
            // chosen when the fetch began.
            return ReportManage.GetStow(beginTime, endTime, startBranchID);
        }

        protected override IEnumerable<ReportGoodsStowage> Filter(IEnumerable<ReportGoodsStowage> list, BranchInfo parentBranch, BranchInfo branch)
        {
            // 网点筛选已由服务按 startBranchID 完成
            return list;
        }
    }
}
