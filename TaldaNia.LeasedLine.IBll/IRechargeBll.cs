using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 账户充值 服务契约
    /// </summary>
    [ServiceContract]
    public interface IRechargeBll
    {
        /// <summary> 获取公司日期范围内的充值记录 </summary>
        [OperationContract]
        IList<RechargeHistory> GetRechargeHistoryByCorporationID(DateTime start, DateTime end, Guid corporationID);
    }
}
