// Stand-in for the company's business server (not the product's own code).
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 库存（包装）：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IInventoryBll
    {
        ConsignmentBillState IInventoryBll.GetConsignmentBillStateBySN(Guid corporationID, string consignmentSN)
        {
            throw new NotSupportedException("IInventoryBll.GetConsignmentBillStateBySN is not served by the stand-in yet");
        }

        public ConsignmentBillPackage[] GetPackages(Guid corporationID, string consignmentSN)
        {
            throw new NotSupportedException("IInventoryBll.GetPackages is not served by the stand-in yet");
        }

        public ConsignmentBillPackage[] GetStorePackages(Guid corporationID, string consignmentSN)
        {
            throw new NotSupportedException("IInventoryBll.GetStorePackages is not served by the stand-in yet");
        }

        public ConsignmentBillPackage[] GetUnStorePackages(Guid corporationID, string consignmentSN)
        {
            throw new NotSupportedException("IInventoryBll.GetUnStorePackages is not served by the stand-in yet");
        }
    }
}
