// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 收入类别：公司的收入类别
    /// </summary>
    internal partial class LeasedLineService : IRevenueTypeBll
    {
        public IList<RevenueType> GetRevenueTypesByCorporationID(Guid corporationID)
        {
            return store.RevenueTypes.Where(t => Live(t) && t.CorporationID == corporationID).ToList();
        }
    }
}
