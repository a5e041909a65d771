// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 自提（提货单）：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IDeliveryBll
    {
        /// <summary>
        /// 目的网点能否为托运单建立提货、送货或中转单：1 可以；-2 托运单不存在或已作废，-5 尚未到站确认，
        /// 已建立过其中一种时为其类型值（ConsignmentBillStowageds）
        /// </summary>
        private static int EndTypeRefused(ConsignmentBill4D bill)
        {
            if (bill == null)
            {
                return -2;
            }
            if (bill.Stowaged == ConsignmentBillStowageds.自提 || bill.Stowaged == ConsignmentBillStowageds.送货 || bill.Stowaged == ConsignmentBillStowageds.中转)
            {
                return (int)bill.Stowaged;
            }
            if (bill.State != ConsignmentBillStates.Arrival)
            {
                return -5;
            }
            return 1;
        }

        public int AddDelivery(Delivery delivery)
        {
            // 1 成功（托运单转为自提中）；-2 托运单不存在或已作废，-5 尚未到站确认，已建立提货/送货/中转单时为其类型值
            ConsignmentBill4D bill = GetBySN(delivery.Consignmentnote, delivery.EnterpriseID);
            int refused = EndTypeRefused(bill);
            if (refused != 1)
            {
                return refused;
            }
            delivery.ID = store.Deliveries.Count == 0 ? 1 : store.Deliveries.Max(d => d.ID) + 1;
            delivery.BillofLading = "TH" + DateTime.Now.Year + (store.Deliveries.Count(d => d.BillofLading != null && d.BillofLading.StartsWith("TH" + DateTime.Now.Year)) + 1).ToString("0000");
            delivery.DelFlag = DelFlags.Normal;
            store.Deliveries.Add(delivery);
            bill.Stowaged = ConsignmentBillStowageds.自提;
            bill.State = ConsignmentBillStates.PickUpGoods;
            return 1;
        }

        public Delivery GetDeliveryByID2(string consignmentSN, Guid corporationID)
        {
            return store.Deliveries.FirstOrDefault(d => d.DelFlag == DelFlags.Normal && d.EnterpriseID == corporationID && d.Consignmentnote == consignmentSN);
        }

        public int SetDeliveryByID(Delivery delivery)
        {
            // 1 成功；-2 提货单不存在或已删除，3 托运单已签收
            Delivery stored = store.Deliveries.FirstOrDefault(d => d.DelFlag == DelFlags.Normal && d.ID == delivery.ID && d.EnterpriseID == delivery.EnterpriseID);
            if (stored == null)
            {
                return -2;
            }
            ConsignmentBill4D bill = GetBySN(stored.Consignmentnote, stored.EnterpriseID);
            if (bill != null && bill.State == ConsignmentBillStates.已签收)
            {
                return 3;
            }
            stored.Phone = delivery.Phone;
            stored.IDnumber = delivery.IDnumber;
            stored.Remarks = delivery.Remarks;
            stored.Time = delivery.Time;
            stored.Deliveryman = delivery.Deliveryman;
            stored.Thelibrarytime = delivery.Thelibrarytime;
            stored.Mobile = delivery.Mobile;
            return 1;
        }

        public int SetThelibrary(Delivery[] deliveries)
        {
            throw new NotSupportedException("IDeliveryBll.SetThelibrary is not served by the stand-in yet");
        }
    }
}
