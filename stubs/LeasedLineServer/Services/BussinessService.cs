// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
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
            throw new NotSupportedException("IBussinessBll.UploadConsignmentState is not served by the stand-in yet");
        }
    }
}
