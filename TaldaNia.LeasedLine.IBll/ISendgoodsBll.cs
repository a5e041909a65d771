using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 送货 服务契约
    /// </summary>
    [ServiceContract]
    public interface ISendgoodsBll
    {
        /// <summary> 新增托运单的送货记录：1 成功 </summary>
        [OperationContract]
        int AddSendgoods(Sendgoods sendgoods);

        /// <summary> 按单号获取送货记录，不存在返回 null </summary>
        [OperationContract]
        Sendgoods GetSendgoodsByID2(string consignmentSN, Guid corporationID);

        /// <summary> 修改送货记录：1 成功 </summary>
        [OperationContract]
        int SetSendgoodsByID(Sendgoods sendgoods);
    }
}
