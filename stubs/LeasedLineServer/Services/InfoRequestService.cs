// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 交换收发日志：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IInfoRequestBll
    {
        public IList<gz_FlowRateLog> GetReceiveLog(DateTime start, DateTime end, Guid corporationID, LogType logType, int? state, string actionType, string code)
        {
            throw new NotSupportedException("IInfoRequestBll.GetReceiveLog is not served by the stand-in yet");
        }
    }
}
