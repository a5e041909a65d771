// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 中转：尚未由替身服务器提供（调用它的部分接入时补上）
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
            throw new NotSupportedException("ITransitBll.GetTransitList is not served by the stand-in yet");
        }

        public int SetTransitByID(Transit transit)
        {
            throw new NotSupportedException("ITransitBll.SetTransitByID is not served by the stand-in yet");
        }

        public int SetTransitThelibrary(List<Transit> transits)
        {
            throw new NotSupportedException("ITransitBll.SetTransitThelibrary is not served by the stand-in yet");
        }
    }
}
