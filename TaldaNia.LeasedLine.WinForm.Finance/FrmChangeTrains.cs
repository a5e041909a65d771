/*
 * Transfer fee report: fetches ReportDelivery rows for the period through
 * ReportManage.GetChangeTrains, passes its titles and columns to FrmReportGridBase and overrides
 * that base's fetch and filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Finance.LogicManager;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 中转费报表：按时间段从服务取中转（派送）报表数据，按所选网点、站点筛选，显示在表格中
    /// </summary>
    public class FrmChangeTrains : FrmReportGridBase<ReportDelivery>
    {
        /// <summary>
        /// Charge, YetCharge and NotyetCharge get the "N2" format; the other columns have none.
        /// </summary>
        public FrmChangeTrains()
            : base("中转费报表", "网点中转费财务报表", new DataGridViewColumn[]
            {
                GridColumn.Text("ParentBranchName", "所属网点"),
                GridColumn.Text("BranchName", "站点"),
                GridColumn.Text("CreateTime", "日期"),
                GridColumn.Text("Transitside", "中转方"),
                GridColumn.Text("Contact", "联系人"),
                GridColumn.Text("SN", "运单号"),
                GridColumn.Text("TransitID", "中转单号"),
                GridColumn.Text("Charge", "中转费", "N2"),
                GridColumn.Text("YetCharge", "已付", "N2"),
                GridColumn.Text("NotyetCharge", "未付", "N2"),
                GridColumn.Text("CarNo", "车牌号"),
                GridColumn.Text("DriverName", "司机")
            })
        {
        }

        protected override IList<ReportDelivery> GetReport(DateTime beginTime, DateTime endTime)
        {
            return ReportManage.GetChangeTrains(beginTime, endTime);
        }

        /// <summary>
        /// A null branch or site means no selection, so each condition is added only when set.
        /// Selecting both keeps only rows whose ParentBranchID and BranchID both match.
        /// </summary>
        protected override IEnumerable<ReportDelivery> Filter(IEnumerable<ReportDelivery> list, BranchInfo parentBranch, BranchInfo branch)
        {
            if (parentBranch != null)
            {
                // Matches on the owning branch of each row, whereas the car profit report uses the
                // departure branch.
                list = list.Where(d => d.ParentBranchID == parentBranch.ID);
            }
            if (branch != null)
            {
                list = list.Where(d => d.BranchID == branch.ID);
            }
            return list;
        }
    }
}
