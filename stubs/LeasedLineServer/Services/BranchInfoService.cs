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

        /// <summary>
        /// 新增网点（站点）：1 成功
        /// </summary>
        public int AddBranchInfo(BranchInfo branchInfo)
        {
            Stamp(branchInfo);
            store.BranchInfos.Add(branchInfo);
            return 1;
        }

        public BranchInfo GetBranchInfoByID(Guid branchInfoID)
        {
            return store.BranchInfos.FirstOrDefault(b => Live(b) && b.ID == branchInfoID);
        }

        /// <summary>
        /// 修改网点资料（类型、范围与登记信息不变）：1 成功，-2 不存在（或已删除）
        /// </summary>
        public int SetBranchInfoByID(BranchInfo branchInfo)
        {
            BranchInfo stored = GetBranchInfoByID(branchInfo.ID);
            if (stored == null)
            {
                return -2;
            }
            stored.Name = branchInfo.Name;
            stored.Contact = branchInfo.Contact;
            stored.Tel = branchInfo.Tel;
            stored.Mobile = branchInfo.Mobile;
            stored.Fax = branchInfo.Fax;
            stored.PostCode = branchInfo.PostCode;
            stored.Address = branchInfo.Address;
            stored.Areacode = branchInfo.Areacode;
            stored.Remark = branchInfo.Remark;
            stored.ParentId = branchInfo.ParentId;
            stored.ParentName = branchInfo.ParentName;
            return 1;
        }
    }
}
