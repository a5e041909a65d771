// Stand-in for the company's business server (not the product's own code).
using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 送货：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : ISendgoodsBll
    {
        public int AddSendgoods(Sendgoods sendgoods)
        {
            throw new NotSupportedException("ISendgoodsBll.AddSendgoods is not served by the stand-in yet");
        }

        public Sendgoods GetSendgoodsByID2(string consignmentSN, Guid corporationID)
        {
            throw new NotSupportedException("ISendgoodsBll.GetSendgoodsByID2 is not served by the stand-in yet");
        }

        public int SetSendgoodsByID(Sendgoods sendgoods)
        {
            throw new NotSupportedException("ISendgoodsBll.SetSendgoodsByID is not served by the stand-in yet");
        }
    }
}
