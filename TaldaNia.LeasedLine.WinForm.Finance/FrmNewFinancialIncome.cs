/*
 * Entry form for a new income record: SaveRevenue builds a fresh Revenue, stamps it with the
 * current user and company, and adds it through the service.
 */
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    /// <summary>
    /// 新增收入：录入一条收入记录，保存后触发 onAfterDoPwd
    /// </summary>
    public class FrmNewFinancialIncome : FrmFinancialIncomeBase
    {
        public FrmNewFinancialIncome()
            : base("新增收入")
        {
        }

        protected override int SaveRevenue(decimal money)
        {
            Revenue ed = new Revenue();
            FillRevenue(ed, money);
            // Set after FillRevenue, so these owner and state fields win over anything it writes
            // to the same properties; the int from AddRevenue is returned unchanged.
            ed.CorporationID = AppContext.User.CorporationID;
            ed.UserID = AppContext.User.ID;
            ed.UserName = AppContext.User.U_UserName;
            ed.RealName = AppContext.User.EmployeeName;
            ed.Status = StatusEnum.启用;
            ed.ByType = CreateTypes.输入;
            ed.DelFlag = DelFlags.NoDelete;
            return revenue.AddRevenue(ed);
        }
    }
}
