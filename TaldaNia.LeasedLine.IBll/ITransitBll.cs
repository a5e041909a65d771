using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 中转 服务契约
    /// </summary>
    [ServiceContract]
    public interface ITransitBll
    {
        /// <summary> 新增托运单的中转记录：1 成功 </summary>
        [OperationContract]
        int AddTransit(Transit transit);

        /// <summary> 按单号获取中转记录，不存在返回 null </summary>
        [OperationContract]
        Transit GetTransitByID2(string consignmentSN, Guid corporationID);

        /// <summary> 获取公司的中转记录 </summary>
        [OperationContract]
        Transit[] GetTransitList(DateTime start, DateTime end, Guid corporationID);

        /// <summary> 修改中转记录：1 成功 </summary>
        [OperationContract]
        int SetTransitByID(Transit transit);

        /// <summary> 中转出库：1 成功，2 已出库，3 已被他人出库，0/-1 失败，-2 不存在 </summary>
        [OperationContract]
        int SetTransitThelibrary(List<Transit> transits);
    }
}
