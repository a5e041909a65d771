using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 交换业务（托运单上传、状态同步、流量日志） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IBussinessBll
    {
        /// <summary> 记录一张托运单上传交换中心的流量日志 </summary>
        [OperationContract]
        void AddConsignmentFlowRateLogBack(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType);

        /// <summary> 记录托运单状态上传的流量日志 </summary>
        [OperationContract]
        void AddConsignmentStateFlowRateLogBack(ExchangeArag exchangeArg, string[] consignmentSNs, GZActionType actionType);

        /// <summary> 经交换上传一张托运单到 exchangeArg.ToAddress（记入托运单的 UploadTo）；成功返回 true </summary>
        [OperationContract]
        bool UploadConsignment(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType);

        /// <summary> 经交换上传一张托运单的回单清单到 exchangeArg.ToAddress；成功返回 true </summary>
        [OperationContract]
        bool UploadConsignmentBackList(ExchangeArag exchangeArg, string consignmentSN, GZActionType actionType);

        /// <summary> 按每个交换指令上传托运单的当前状态 </summary>
        /// <param name="flag1">调用方总是传 true，含义在调用处不可见</param>
        /// <param name="flag2">调用方总是传 false，含义在调用处不可见</param>
        [OperationContract]
        void UploadConsignmentState(ExchangeArag exchangeArg, string[] consignmentSNs, List<GZActionType> actionTypes, bool flag1, bool flag2);
    }
}
