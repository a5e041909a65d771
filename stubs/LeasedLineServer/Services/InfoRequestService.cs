// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 交换收发日志：替身保存的交换日志（见 ExchangeRequestService）按公司、类型、日期、状态、指令、单号过滤
    /// </summary>
    internal partial class LeasedLineService : IInfoRequestBll
    {
        public IList<gz_FlowRateLog> GetReceiveLog(DateTime start, DateTime end, Guid corporationID, LogType logType, int? state, string actionType, string code)
        {
            return exchange.Logs.Where(l => l.corporationID == corporationID && l.type == logType && l.addtime >= start && l.addtime <= end
                && (state == null || (int)l.state == state) && (string.IsNullOrEmpty(actionType) || l.actionType == actionType)
                && (string.IsNullOrEmpty(code) || (l.relevanceCode ?? "").Contains(code))).ToList();
        }
    }
}
