using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 账户消费 服务契约
    /// </summary>
    [ServiceContract]
    public interface IConsumeBll
    {
        /// <summary> 获取公司日期范围内的消费记录 </summary>
        [OperationContract]
        IList<ConsumeHistory> GetConsumeHistoryByCorporationID(DateTime start, DateTime end, Guid corporationID);
    }
}
