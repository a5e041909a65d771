// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 借支管理：公司的借支记录
    /// </summary>
    internal partial class LeasedLineService : IBorrowManagesBll
    {
        public decimal GetBorrowSumBorrowMoney(StatusEnum status, Guid corporationID, DelFlags delFlag)
        {
            return store.Borrows.Where(b => b.CorporationID == corporationID && b.Status == status && b.DelFlag == delFlag).Sum(b => b.BorrowMoney);
        }

        /// <summary>
        /// 借支日期在范围内、删除标识相符的借支记录
        /// </summary>
        public IList<Borrow> GetBorrow(DateTime start, DateTime end, Guid corporationID, DelFlags delFlag)
        {
            return store.Borrows.Where(b => b.CorporationID == corporationID && b.DelFlag == delFlag
                && b.BorrowDate >= start && b.BorrowDate <= end).OrderBy(b => b.BorrowDate).ToList();
        }
    }
}
