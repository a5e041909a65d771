// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 中转：列表与出库已由替身服务器提供，其余尚未提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : ITransitBll
    {
        public int AddTransit(Transit transit)
        {
            throw new NotSupportedException("ITransitBll.AddTransit is not served by the stand-in yet");
        }

        public Transit GetTransitByID2(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("ITransitBll.GetTransitByID2 is not served by the stand-in yet");
        }

        public Transit[] GetTransitList(DateTime start, DateTime end, Guid corporationID)
        {
            // 起止在同一天（调用方起止都传当前时间）时不限日期
            return store.Transits.Where(t => t.EnterpriseID == corporationID && t.Delflag == DelFlags.Normal
                && (start.Date == end.Date || (t.Time >= start && t.Time <= end))).ToArray();
        }

        public int SetTransitByID(Transit transit)
        {
            throw new NotSupportedException("ITransitBll.SetTransitByID is not served by the stand-in yet");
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
