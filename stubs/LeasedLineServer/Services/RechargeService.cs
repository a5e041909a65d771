// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 账户充值记录（充值本身在充值网站完成，替身服务器只列出已有记录）
    /// </summary>
    internal partial class LeasedLineService : IRechargeBll
    {
        /// <summary>
        /// 充值成功时间在范围内的记录
        /// </summary>
        public IList<RechargeHistory> GetRechargeHistoryByCorporationID(DateTime start, DateTime end, Guid corporationID)
        {
            return store.RechargeHistories.Where(r => Live(r) && r.CorporationID == corporationID
                && r.SuccessTime >= start && r.SuccessTime <= end).OrderByDescending(r => r.SuccessTime).ToList();
        }
    }
}
