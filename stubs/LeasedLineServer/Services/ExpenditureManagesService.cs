// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 支出管理：公司的支出记录
    /// </summary>
    internal partial class LeasedLineService : IExpenditureManagesBll
    {
        public decimal GetExpenditureSumPayMoney(StatusEnum status, Guid corporationID, DelFlags delFlag)
        {
            return store.Expenditures.Where(x => x.CorporationID == corporationID && x.Status == status && x.DelFlag == delFlag).Sum(x => x.ExpenditureMoney);
        }

        public IList<User> GetRealName(Guid corporationID)
        {
            return store.Users.Where(u => Live(u) && u.CorporationID == corporationID).ToList();
        }

        /// <summary>
        /// 支出日期在范围内、删除标识相符的支出记录
        /// </summary>
        public IList<Expenditure> GetExpenditure(DateTime start, DateTime end, Guid corporationID, DelFlags delFlag)
        {
            return store.Expenditures.Where(x => x.CorporationID == corporationID && x.DelFlag == delFlag
                && x.ExpenditureDate >= start && x.ExpenditureDate <= end).OrderBy(x => x.ExpenditureDate).ToList();
        }
    }
}
