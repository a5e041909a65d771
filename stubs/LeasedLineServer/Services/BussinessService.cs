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
    /// 交换业务（托运单上传、状态同步、流量日志）：新开托运单的发送日志已由替身服务器提供，其余尚未提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IBussinessBll
    {
        public void AddConsignmentFlowRateLogBack(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType)
        {
            // 新开的托运单发往交换平台：记入该公司的发送日志（单号为托运单号）
            Guid corporationID = CorporationOf(exchangeArg.ExchangeCode);
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => Live(b) && b.CorporationID == corporationID && b.SN == consignmentSN);
            exchange.Logs.Add(new gz_FlowRateLog
            {
                F_ID = Guid.NewGuid(),
                type = LogType.Send,
                actionType = actionType == null ? null : actionType.actionType,
                actionName = "托运单上传",
                addtime = DateTime.Now,
                relevanceCode = consignmentSN,
                relevanceName = bill == null ? null : bill.ShipperContactCorp,
                state = LogState.Success,
                nCount = 1,
                corporationID = corporationID,
                userID = bill == null ? Guid.Empty : bill.UserID,
                username = bill == null ? null : bill.UserName,
                realname = bill == null ? null : bill.RealName,
                sendType = exchangeArg.SendType,
                toAddress = exchangeArg.ToAddress
            });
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
            throw new NotSupportedException("IBussinessBll.UploadConsignmentState is not served by the stand-in yet");
        }
    }
}
