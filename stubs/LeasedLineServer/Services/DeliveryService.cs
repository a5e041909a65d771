// Stand-in for the company's business server (not the product's own code).
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 自提（提货单）：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IDeliveryBll
    {
        public int AddDelivery(Delivery delivery)
        {
            throw new NotSupportedException("IDeliveryBll.AddDelivery is not served by the stand-in yet");
        }

        public Delivery GetDeliveryByID2(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("IDeliveryBll.GetDeliveryByID2 is not served by the stand-in yet");
        }

        public int SetDeliveryByID(Delivery delivery)
        {
            throw new NotSupportedException("IDeliveryBll.SetDeliveryByID is not served by the stand-in yet");
        }

        public int SetThelibrary(Delivery[] deliveries)
        {
            throw new NotSupportedException("IDeliveryBll.SetThelibrary is not served by the stand-in yet");
        }
    }
}
