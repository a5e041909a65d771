// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 用户账户（预付款）
    /// </summary>
    internal partial class LeasedLineService : IUserAccountBll
    {
        /// <summary>
        /// 公司的账户；公司尚无账户时是余额为零的空账户
        /// </summary>
        public UserAccount GetUserAccountByCorporationID(Guid corporationID)
        {
            return store.UserAccounts.FirstOrDefault(a => Live(a) && a.CorporationID == corporationID)
                ?? new UserAccount { CorporationID = corporationID };
        }
    }
}
