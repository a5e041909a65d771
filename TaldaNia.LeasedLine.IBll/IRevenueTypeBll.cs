using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 收入类别 服务契约
    /// </summary>
    [ServiceContract]
    public interface IRevenueTypeBll
    {
        /// <summary> 获取公司的收入类别 </summary>
        [OperationContract]
        IList<RevenueType> GetRevenueTypesByCorporationID(Guid corporationID);
    }
}
