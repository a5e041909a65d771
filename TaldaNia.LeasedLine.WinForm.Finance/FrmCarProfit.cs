/*
 * Car profit report: fetches ReportCarProfit rows for the period through
 * ReportManage.GetCarProfit, passes its titles and columns to FrmReportGridBase and overrides that
 * base's fetch and filter.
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
    /// 车辆利润表：按时间段从服务取车辆利润报表数据，按所选网点（发车网点）筛选，显示在表格中
    /// </summary>
    public class FrmCarProfit : FrmReportGridBase<ReportCarProfit>
    {
        /// <summary>
        /// The five money columns get the "N2" format: two decimals with group separators.
        /// </summary>
        public FrmCarProfit()
            : base("车辆利润表", "网点车辆利润财务月报表", new DataGridViewColumn[]
            {
                GridColumn.Text("No", "配载单号"),
                GridColumn.Text("StartTime", "发车时间"),
                GridColumn.Text("PlateNumber", "车牌号"),
                GridColumn.Text("DriverName", "司机"),
                GridColumn.Text("StartBranchName", "发车网点"),
                GridColumn.Text("EndBranchName", "到达网点"),
                GridColumn.Text("TotalIncome", "运费收入", "N2"),
                GridColumn.Text("TotalCarCost", "车辆成本", "N2"),
                GridColumn.Text("YetIncomeByStart", "发站已收", "N2"),
                GridColumn.Text("YetIncomeByEnd", "到站已收", "N2"),
                GridColumn.Text("Profit", "利润", "N2")
            })
        {
        }

        protected override IList<ReportCarProfit> GetReport(DateTime beginTime, DateTime endTime)
        {
            return ReportManage.GetCarProfit(beginTime, endTime);
        }

        /// <summary>
        /// Only the branch selection is applied, matched against the departure branch. A selected
        /// site is ignored, so choosing a site under branch A still lists every car leaving A.
        /// </summary>
        protected override IEnumerable<ReportCarProfit> Filter(IEnumerable<ReportCarProfit> list, BranchInfo parentBranch, BranchInfo branch)
        {
            if (parentBranch != null)
            {
                list = list.Where(d => d.StartBranchID == parentBranch.ID);
            }
            return list;
        }
    }
}
