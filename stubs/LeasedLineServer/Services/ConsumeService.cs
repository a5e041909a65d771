// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 账户消费：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IConsumeBll
    {
        public IList<ConsumeHistory> GetConsumeHistoryByCorporationID(DateTime start, DateTime end, Guid corporationID)
        {
            throw new NotSupportedException("IConsumeBll.GetConsumeHistoryByCorporationID is not served by the stand-in yet");
        }
    }
}
