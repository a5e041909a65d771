/*
 * Expenditure list: fetches the corporation's non-deleted expenditure records for the period.
 * FrmSiteRecordListBase displays them with the given columns, and this class supplies each
 * record's branch id, site id, status and amount.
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
    /// 支出管理：列出时间段内公司的支出记录，按财务管理窗体所选网点、站点筛选
    /// </summary>
    public class FrmExpenditureManagementList : FrmSiteRecordListBase<Expenditure>
    {
        private IExpenditureManagesBll expenditure = WCFServiceProxies.Build<IExpenditureManagesBll>();

        public FrmExpenditureManagementList()
            : base("支出管理", new DataGridViewColumn[]
            {
                GridColumn.Text("ParentExpenditureSiteName", "支出网点"),
                GridColumn.Text("ExpenditureName", "支出站点"),
                GridColumn.Text("ExpenditureDate", "支出日期", "yyyy-MM-dd"),
                GridColumn.Text("SingleNo", "单号"),
                GridColumn.Text("ExpenditureSummary", "支出摘要"),
                GridColumn.Text("ExpenditureTypeName", "类别"),
                GridColumn.Text("ExpenditureMoney", "金额", "N2")
            })
        {
        }

        /// <summary>
        /// 财务管理窗体切换网点、站点时调用；参数为 null 时保留原值
        /// </summary>
        public void SetSelectBranchExpenditure(object parentBranchInfoID, object branchInfoID)
        {
            // Forwards both arguments unchanged to SetSelectBranch.
            SetSelectBranch(parentBranchInfoID, branchInfoID);
        }

        protected override IList<Expenditure> GetRows(DateTime beginTime, DateTime endTime)
        {
            // DelFlags.NoDelete limits the request to records not flagged as deleted.
            return expenditure.GetExpenditure(beginTime, endTime, AppContext.User.CorporationID, DelFlags.NoDelete);
        }

        protected override Guid ParentBranchID(Expenditure row)
        {
            // The branch comes from ParentExpenditureSiteID and the site from ExpenditureSiteID.
            // The grid labels ParentExpenditureSiteName as 支出网点 and ExpenditureName as 支出站点.
            return row.ParentExpenditureSiteID;
        }

        protected override Guid? BranchID(Expenditure row)
        {
            return row.ExpenditureSiteID;
        }

        protected override StatusEnum Status(Expenditure row)
        {
            return row.Status;
        }

        protected override decimal Money(Expenditure row)
        {
            return row.ExpenditureMoney;
        }
    }
}
