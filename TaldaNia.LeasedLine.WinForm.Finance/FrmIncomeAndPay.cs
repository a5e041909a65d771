/*
 * Builds the income-and-expense summary report. The shared grid base fetches rows for the chosen
 * period through ReportManage.GetIncomeAndPay on its worker. It then calls Filter with the branch
 * and station picked on the statistics form, passing null for 全部, and binds the result.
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
    /// 收支汇总表：按时间段从服务取收支报表数据，按所选网点、站点筛选，显示在表格中
    /// </summary>
    public class FrmIncomeAndPay : FrmReportGridBase<ReportIncomeAndPay>
    {
        public FrmIncomeAndPay()
            : base("收支汇总表", "网点收支汇总财务报表", new DataGridViewColumn[]
            {
                GridColumn.Text("NowFreightMonth", "月份"),
                GridColumn.Text("NowFreightMoney", "现付运费", "N2"),
                GridColumn.Text("ArriveFreightMoney", "到付运费", "N2"),
                GridColumn.Text("BackFreightMoney", "回付运费", "N2"),
                GridColumn.Text("OtherIncomeMoney", "其他收入", "N2"),
                GridColumn.Text("CarCostMoney", "车辆成本", "N2"),
                GridColumn.Text("DisCountMoney", "回扣", "N2"),
                GridColumn.Text("OtherPayMoney", "其他支出", "N2"),
                GridColumn.Text("Income", "收入合计", "N2"),
                GridColumn.Text("Pay", "支出合计", "N2")
            })
        {
        }

        protected override IList<ReportIncomeAndPay> GetReport(DateTime beginTime, DateTime endTime)
        {
            return ReportManage.GetIncomeAndPay(beginTime, endTime);
        }

        protected override IEnumerable<ReportIncomeAndPay> Filter(IEnumerable<ReportIncomeAndPay> list, BranchInfo parentBranch, BranchInfo branch)
        {
            if (parentBranch != null)
            {
                // A row passes if any of its seven parent-branch IDs, one per income or cost kind,
                // equals the chosen branch; null IDs never match.
                list = list.Where(d => new Guid?[] { d.PNowFreightSiteId, d.PArriveFreightSiteId, d.PBackFreightSiteId, d.POtherIncomeSiteId, d.PCarCostSiteId, d.PDisCountSiteId, d.POtherPaySiteId }.Contains(parentBranch.ID));
            }
            if (branch != null)
            {
                // Applied on top of the branch filter, so a row needs both matches, though the two
                // may come from different kinds; e.g. freight at the branch and car cost at the
                // station still passes.
                list = list.Where(d => new Guid?[] { d.NowFreightSiteId, d.ArriveFreightSiteId, d.BackFreightSiteId, d.OtherIncomeSiteId, d.CarCostSiteId, d.DisCountSiteId, d.OtherPaySiteId }.Contains(branch.ID));
            }
            return list;
        }
    }
}
