// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 公司
    /// </summary>
    internal partial class LeasedLineService : ICorporationBll
    {
        public void SetGuideFinishedByCorporationID(Guid corporationID)
        {
            foreach (Corporation corporation in store.Corporations.Where(c => c.ID == corporationID))
            {
                corporation.GuideFinished = Corporation.GuideStatus.Finished;
            }
        }
    }
}
