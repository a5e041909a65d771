// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 交换业务（托运单上传、状态同步、流量日志）：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IBussinessBll
    {
        public void AddConsignmentFlowRateLogBack(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType)
        {
            throw new NotSupportedException("IBussinessBll.AddConsignmentFlowRateLogBack is not served by the stand-in yet");
        }

        public void AddConsignmentStateFlowRateLogBack(ExchangeArag exchangeArg, string[] consignmentSNs, GZActionType actionType)
        {
            throw new NotSupportedException("IBussinessBll.AddConsignmentStateFlowRateLogBack is not served by the stand-in yet");
        }

        public bool UploadConsignmentBackList(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType)
        {
            throw new NotSupportedException("IBussinessBll.UploadConsignmentBackList is not served by the stand-in yet");
        }

        public void UploadConsignmentState(ExchangeArag exchangeArg, string[] consignmentSNs, List<GZActionType> actionTypes, bool flag1, bool flag2)
        {
            // 把托运单的当前状态发往交换中心：每张托运单、每种指令记一条发送日志（交换日志见 InfoRequestService）
            foreach (string sn in consignmentSNs ?? new string[0])
            {
                ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.SN == sn);
                if (bill == null)
                {
                    continue;
                }
                foreach (GZActionType actionType in (actionTypes ?? new List<GZActionType>()).Where(a => a != null))
                {
                    exchange.Logs.Add(new gz_FlowRateLog
                    {
                        F_ID = Guid.NewGuid(),
                        type = LogType.Send,
                        actionType = actionType.actionType,
                        actionName = actionType.documentName,
                        addtime = DateTime.Now,
                        relevanceCode = bill.SN,
                        relevanceName = "托运单状态",
                        state = LogState.Success,
                        nCount = 1,
                        corporationID = bill.CorporationID,
                        sendType = exchangeArg.SendType
                    });
                }
            }
        }
    }
}
