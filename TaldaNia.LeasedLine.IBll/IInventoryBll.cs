using System;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 库存（包装） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IInventoryBll
    {
        /// <summary> 按单号获取托运单状态，不存在返回 null </summary>
        [OperationContract]
        ConsignmentBillState GetConsignmentBillStateBySN(Guid corporationID, string consignmentSN);

        /// <summary> 获取托运单的全部包装 </summary>
        [OperationContract]
        ConsignmentBillPackage[] GetPackages(Guid corporationID, string consignmentSN);

        /// <summary> 获取托运单已入库的包装 </summary>
        [OperationContract]
        ConsignmentBillPackage[] GetStorePackages(Guid corporationID, string consignmentSN);

        /// <summary> 获取托运单未入库的包装 </summary>
        [OperationContract]
        ConsignmentBillPackage[] GetUnStorePackages(Guid corporationID, string consignmentSN);
    }
}
