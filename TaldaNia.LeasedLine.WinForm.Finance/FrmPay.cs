/*
 * Expense report by month and category. The shared grid base fetches rows for the period through
 * ReportManage.GetPay on its worker, then filters them here by the selected branch and station.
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
    /// 费用支出表：按时间段从服务取支出报表数据，按所选网点、站点筛选，显示在表格中
    /// </summary>
    public class FrmPay : FrmReportGridBase<ReportPay>
    {
        public FrmPay()
            : base("费用支出表", "网点费用支出财务报表", new DataGridViewColumn[]
            {
                GridColumn.Text("Year", "年"),
                GridColumn.Text("Month", "月"),
                GridColumn.Text("Name", "支出类别"),
                GridColumn.Text("Money", "金额", "N2")
            })
        {
        }

        protected override IList<ReportPay> GetReport(DateTime beginTime, DateTime endTime)
        {
            return ReportManage.GetPay(beginTime, endTime);
        }

        protected override IEnumerable<ReportPay> Filter(IEnumerable<ReportPay> list, BranchInfo parentBranch, BranchInfo branch)
        {
            if (parentBranch != null)
            {
                // Each row carries one branch and one station, so matching is direct equality;
                // null means 全部 and skips the step.
                list = list.Where(d => d.ParentBranchId == parentBranch.ID);
            }
            if (branch != null)
            {
                // Both conditions stack, so a row must match the branch and the station.
                list = list.Where(d => d.BranchID == branch.ID);
            }
            return list;
        }
    }
}
