// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 条款（运输合同、运单条款）
    /// </summary>
    internal partial class LeasedLineService : IProvisionBll
    {
        /// <summary>
        /// 保存公司的条款：同类型的原条款被替换
        /// </summary>
        public int AddProvision(Provision provision)
        {
            store.Provisions.RemoveAll(p => p.CorporationID == provision.CorporationID && p.ByType == provision.ByType);
            Stamp(provision);
            store.Provisions.Add(provision);
            return 1;
        }

        public Provision GetProvision(Guid corporationID, ProvisionType type)
        {
            return store.Provisions.FirstOrDefault(p => Live(p) && p.CorporationID == corporationID && p.ByType == type);
        }
    }
}
