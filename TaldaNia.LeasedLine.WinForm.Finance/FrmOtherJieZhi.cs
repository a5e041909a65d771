/*
 * Lists the company's undeleted borrowing records for the chosen period and hands them to the
 * shared site-record list base. That base filters them by the branch and station from the finance
 * form and totals the money of enabled rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 其他借支：列出时间段内公司的借支记录，按财务管理窗体所选网点、站点筛选
    /// </summary>
    public class FrmOtherJieZhi : FrmSiteRecordListBase<Borrow>
    {
        /// <summary>
        /// One service proxy per form instance, built when the form is constructed.
        /// </summary>
        private IBorrowManagesBll borrow = WCFServiceProxies.Build<IBorrowManagesBll>();

        public FrmOtherJieZhi()
            : base("其他借支", new DataGridViewColumn[]
            {
                GridColumn.Text("ParentBorrowSiteName", "借支网点"),
                GridColumn.Text("BorrowSiteName", "借支站点"),
                GridColumn.Text("BorrowDate", "借支日期", "yyyy-MM-dd"),
                GridColumn.Text("EmployeeName", "借支人"),
                GridColumn.Text("Reason", "事由"),
                GridColumn.Text("BorrowSummary", "摘要"),
                GridColumn.Text("BorrowMoney", "金额", "N2")
            })
        {
        }

        /// <summary>
        /// 财务管理窗体切换网点、站点时调用；参数为 null 时保留原值
        /// </summary>
        public void SetSelectBranchOtherJieZhi(object parentBranchInfoID, object branchInfoID)
        {
            // Only forwards both IDs to the base.
            SetSelectBranch(parentBranchInfoID, branchInfoID);
        }

        protected override IList<Borrow> GetRows(DateTime beginTime, DateTime endTime)
        {
            return borrow.GetBorrow(beginTime, endTime, AppContext.User.CorporationID, DelFlags.NoDelete);
        }

        protected override Guid ParentBranchID(Borrow row)
        {
            // Every borrow record has a parent branch, while its station ID may be null, matching
            // the nullable return of BranchID below.
            return row.ParentBorrowSiteID;
        }

        protected override Guid? BranchID(Borrow row)
        {
            return row.BorrowSiteID;
        }

        protected override StatusEnum Status(Borrow row)
        {
            // Status and Money feed the base's summary line, which adds only rows whose status is
            // 启用.
            return row.Status;
        }

        protected override decimal Money(Borrow row)
        {
            return row.BorrowMoney;
        }
    }
}
