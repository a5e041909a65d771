// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 中转：中转单的建立、读取、列表、修改与出库
    /// </summary>
    internal partial class LeasedLineService : ITransitBll
    {
        public int AddTransit(Transit transit)
        {
            // 1 成功（托运单转为中转中）；-2 托运单不存在或已作废，-5 尚未到站确认，已建立提货/送货/中转单时为其类型值
            ConsignmentBill4D bill = GetBySN(transit.Consignmentnote, transit.EnterpriseID);
            int refused = EndTypeRefused(bill);
            if (refused != 1)
            {
                return refused;
            }
            transit.ID = store.Transits.Count == 0 ? 1 : store.Transits.Max(t => t.ID) + 1;
            transit.TransitID = "ZZ" + DateTime.Now.Year + (store.Transits.Count(t => t.TransitID != null && t.TransitID.StartsWith("ZZ" + DateTime.Now.Year)) + 1).ToString("0000");
            transit.Delflag = DelFlags.Normal;
            store.Transits.Add(transit);
            bill.Stowaged = ConsignmentBillStowageds.中转;
            bill.State = ConsignmentBillStates.InTransit;
            return 1;
        }

        public Transit GetTransitByID2(string consignmentSN, Guid corporationID)
        {
            return store.Transits.FirstOrDefault(t => t.Delflag == DelFlags.Normal && t.EnterpriseID == corporationID && t.Consignmentnote == consignmentSN);
        }

        public Transit[] GetTransitList(DateTime start, DateTime end, Guid corporationID)
        {
            // 起止在同一天（调用方起止都传当前时间）时不限日期
            return store.Transits.Where(t => t.EnterpriseID == corporationID && t.Delflag == DelFlags.Normal
                && (start.Date == end.Date || (t.Time >= start && t.Time <= end))).ToArray();
        }

        public int SetTransitByID(Transit transit)
        {
            // 1 成功；-2 中转单不存在或已删除，-3 派送费已核销而费用有改动
            Transit stored = store.Transits.FirstOrDefault(t => t.Delflag == DelFlags.Normal && t.ID == transit.ID && t.EnterpriseID == transit.EnterpriseID);
            if (stored == null)
            {
                return -2;
            }
            ConsignmentBill4D bill = GetBySN(stored.Consignmentnote, stored.EnterpriseID);
            if (bill != null && bill.DeliveryFeeChargeOff != null && stored.Fee != transit.Fee)
            {
                return -3;
            }
            stored.Transitside = transit.Transitside;
            stored.Remarks = transit.Remarks;
            stored.CarNo = transit.CarNo;
            stored.Phone = transit.Phone;
            stored.Phone2 = transit.Phone2;
            stored.Driver = transit.Driver;
            stored.Fee = transit.Fee;
            stored.Time = transit.Time;
            stored.ThelibraryTime = transit.ThelibraryTime;
            return 1;
        }

        public int SetTransitThelibrary(List<Transit> transits)
        {
            // 1 成功，2 已出库，3 不属于该网点，-2 不存在
            foreach (Transit item in transits)
            {
                Transit transit = store.Transits.FirstOrDefault(t => t.ID == item.ID && t.EnterpriseID == item.EnterpriseID && t.Delflag == DelFlags.Normal);
                if (transit == null)
                {
                    return -2;
                }
                if (transit.Status == Transit.ThelibraryStatus.Yeslibrary)
                {
                    return 2;
                }
                if (transit.NetworkID != item.NetworkID)
                {
                    return 3;
                }
            }
            foreach (Transit item in transits)
            {
                Transit transit = store.Transits.First(t => t.ID == item.ID && t.EnterpriseID == item.EnterpriseID);
                transit.Status = item.Status;
                transit.Thelibrary = item.Thelibrary;
                transit.ThelibraryTime = item.ThelibraryTime;
            }
            return 1;
        }
    }
}
