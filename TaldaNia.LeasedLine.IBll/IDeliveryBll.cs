using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 自提（提货单） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IDeliveryBll
    {
        /// <summary> 新增托运单的自提记录：1 成功 </summary>
        [OperationContract]
        int AddDelivery(Delivery delivery);

        /// <summary> 按单号获取自提记录，不存在返回 null </summary>
        [OperationContract]
        Delivery GetDeliveryByID2(string consignmentSN, Guid corporationID);

        /// <summary> 修改自提记录：1 成功 </summary>
        [OperationContract]
        int SetDeliveryByID(Delivery delivery);

        /// <summary> 提货单出库：1 成功，0 失败，-1 错误 </summary>
        [OperationContract]
        int SetThelibrary(Delivery[] deliveries);
    }
}
