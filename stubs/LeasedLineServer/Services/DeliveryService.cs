// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 自提（提货单）：到站托运单的自提记录，修改与出库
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
            // 1 成功，0 失败（无此托运单），-2 托运单已作废，-4 跨网点，-5 托运单未到站，
            // 5 托运单在配载中，10 已有中转单，15 已有自提单，20 已有送货单
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => b.CorporationID == delivery.EnterpriseID && b.SN == delivery.Consignmentnote);
            if (bill == null)
            {
                return 0;
            }
            if (!Live(bill))
            {
                return -2;
            }
            switch (bill.Stowaged)
            {
                case ConsignmentBillStowageds.PickedUp:
                    return 15;
                case ConsignmentBillStowageds.Transit:
                    return 10;
                case ConsignmentBillStowageds.Delived:
                    return 20;
            }
            if (store.StowageBills.Any(s => Live(s) && s.ConsignmentBillID == bill.ID && (s.State == StowageBillStates.New || s.State == StowageBillStates.OnRoad)))
            {
                return 5;
            }
            if (bill.State != ConsignmentBillStates.Arrival)
            {
                return -5;
            }
            if (delivery.ParentID != Guid.Empty && delivery.ParentID != bill.ParentBranchInfoIDEnd)
            {
                return -4;
            }
            delivery.ID = store.Deliveries.Count == 0 ? 1 : store.Deliveries.Max(d => d.ID) + 1;
            if (string.IsNullOrEmpty(delivery.BillofLading) || delivery.BillofLading.StartsWith("-"))
            {
                // 系统生成的提货单号：ZT + 托运单号
                delivery.BillofLading = "ZT" + bill.SN;
            }
            if (delivery.BranchID == Guid.Empty)
            {
                delivery.BranchID = bill.BranchInfoID ?? bill.ParentBranchInfoIDEnd;
            }
            delivery.ParentID = bill.ParentBranchInfoIDEnd;
            delivery.ParentName = bill.ParentBranchInfoNameEnd;
            BranchInfo branch = store.BranchInfos.FirstOrDefault(b => b.ID == delivery.BranchID);
            delivery.BranchName = branch != null ? branch.Name : bill.BranchInfoName;
            // 新的自提单尚未出库：出库由 SetThelibrary 记下出库人和时间
            delivery.Status = Delivery.ThelibraryStatus.Notalibrary;
            delivery.Thelibrary = string.Empty;
            delivery.DelFlag = DelFlags.Normal;
            store.Deliveries.Add(delivery);
            bill.Stowaged = ConsignmentBillStowageds.PickedUp;
            bill.State = ConsignmentBillStates.PickUpGoods;
            return 1;
        }

        public Delivery GetDeliveryByID2(string consignmentSN, Guid corporationID)
        {
            return store.Deliveries.FirstOrDefault(d => d.DelFlag == DelFlags.Normal && d.EnterpriseID == corporationID && d.Consignmentnote == consignmentSN);
        }

        public int SetDeliveryByID(Delivery delivery)
        {
            // 1 成功，-2 自提单已删除，2 跨网点，3 托运单已到货确认
            Delivery stored = store.Deliveries.FirstOrDefault(d => d.ID == delivery.ID && d.EnterpriseID == delivery.EnterpriseID);
            if (stored == null || stored.DelFlag != DelFlags.Normal)
            {
                return -2;
            }
            if (delivery.BranchID != stored.BranchID)
            {
                return 2;
            }
            ConsignmentBill4D bill = store.ConsignmentBills.FirstOrDefault(b => b.CorporationID == stored.EnterpriseID && b.SN == stored.Consignmentnote);
            if (bill != null && bill.State == ConsignmentBillStates.Consignee)
            {
                return 3;
            }
            stored.Deliveryman = delivery.Deliveryman;
            stored.Phone = delivery.Phone;
            stored.Mobile = delivery.Mobile;
            stored.IDnumber = delivery.IDnumber;
            stored.Remarks = delivery.Remarks;
            stored.Time = delivery.Time;
            stored.Thelibrarytime = delivery.Thelibrarytime;
            return 1;
        }

        public int SetThelibrary(Delivery[] deliveries)
        {
            // 1 成功，-2 自提单不存在或已删除，2 已出库，3 跨网点；出库只记下出库人和时间
            foreach (Delivery delivery in deliveries)
            {
                Delivery stored = store.Deliveries.FirstOrDefault(d => d.ID == delivery.ID && d.EnterpriseID == delivery.EnterpriseID);
                if (stored == null || stored.DelFlag != DelFlags.Normal)
                {
                    return -2;
                }
                if (stored.Status == Delivery.ThelibraryStatus.Hasalibrary)
                {
                    return 2;
                }
                if (delivery.BranchID != stored.BranchID)
                {
                    return 3;
                }
            }
            foreach (Delivery delivery in deliveries)
            {
                Delivery stored = store.Deliveries.First(d => d.ID == delivery.ID && d.EnterpriseID == delivery.EnterpriseID);
                stored.Status = Delivery.ThelibraryStatus.Hasalibrary;
                stored.Thelibrary = delivery.Thelibrary;
                stored.Thelibrarytime = delivery.Thelibrarytime ?? DateTime.Now;
            }
            return 1;
        }
    }
}
