// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 账户消费记录
    /// </summary>
    internal partial class LeasedLineService : IConsumeBll
    {
        /// <summary>
        /// 消费时间（添加时间）在范围内的记录
        /// </summary>
        public IList<ConsumeHistory> GetConsumeHistoryByCorporationID(DateTime start, DateTime end, Guid corporationID)
        {
            return store.ConsumeHistories.Where(c => Live(c) && c.CorporationID == corporationID
                && c.AddTime >= start && c.AddTime <= end).OrderByDescending(c => c.AddTime).ToList();
        }
    }
}
