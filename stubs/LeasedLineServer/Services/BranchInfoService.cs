// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 网点信息
    /// </summary>
    internal partial class LeasedLineService : IBranchInfoBll
    {
        /// <summary>
        /// 网点下属的站点：父网点为该网点的记录
        /// </summary>
        public IList<BranchInfo> GetAllSitesByWebsiteID(Guid websiteID)
        {
            return store.BranchInfos.Where(b => Live(b) && b.ParentId == websiteID).ToList();
        }

        public IList<BranchInfo> GetBranchInfosByCorporationID(Guid corporationID)
        {
            return store.BranchInfos.Where(b => Live(b) && b.CorporationID == corporationID).ToList();
        }

        /// <summary>
        /// 范围按位匹配：网点范围与所求范围有共同的位即返回
        /// </summary>
        public IList<BranchInfo> GetBranchInfosByCorporationIDAndScopeType(Guid corporationID, ScopeTypes scopeType)
        {
            return store.BranchInfos.Where(b => Live(b) && b.CorporationID == corporationID
                && b.ScopeType.HasValue && ((int)b.ScopeType.Value & (int)scopeType) != 0).ToList();
        }

        /// <summary>
        /// 按网点类型取网点；All（全部）取公司的所有网点
        /// </summary>
        public IList<BranchInfo> GetBranchInfosByCorporationIDAndType(BranchTypes branchType, Guid corporationID)
        {
            return store.BranchInfos.Where(b => Live(b) && b.CorporationID == corporationID && (branchType == BranchTypes.All || b.BranchType == branchType)).ToList();
        }
    }
}
