using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 交换收发日志 服务契约
    /// </summary>
    [ServiceContract]
    public interface IInfoRequestBll
    {
        /// <summary> 按日期、日志类型、状态（null 不限）、交换指令与单号查询公司的收发日志 </summary>
        [OperationContract]
        IList<gz_FlowRateLog> GetReceiveLog(DateTime start, DateTime end, Guid corporationID, LogType logType, int? state, string actionType, string code);
    }
}
