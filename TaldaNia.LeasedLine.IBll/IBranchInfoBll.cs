using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 网点信息 服务契约
    /// </summary>
    [ServiceContract]
    public interface IBranchInfoBll
    {
        /// <summary> 获取网点下属的全部站点 </summary>
        [OperationContract]
        IList<BranchInfo> GetAllSitesByWebsiteID(Guid websiteID);

        /// <summary> 获取公司的全部网点（不分类型与范围），不返回 null </summary>
        [OperationContract]
        IList<BranchInfo> GetBranchInfosByCorporationID(Guid corporationID);

        /// <summary> 按范围获取公司的网点；范围可为多个值的组合（按位匹配任一） </summary>
        [OperationContract]
        IList<BranchInfo> GetBranchInfosByCorporationIDAndScopeType(Guid corporationID, ScopeTypes scopeType);

        /// <summary> 按网点类型获取公司的网点 </summary>
        [OperationContract]
        IList<BranchInfo> GetBranchInfosByCorporationIDAndType(BranchTypes branchType, Guid corporationID);

        /// <summary> 新增网点（站点）：1 成功，-1 失败 </summary>
        [OperationContract]
        int AddBranchInfo(BranchInfo branchInfo);

        /// <summary> 按ID获取网点，不存在返回 null </summary>
        [OperationContract]
        BranchInfo GetBranchInfoByID(Guid branchInfoID);

        /// <summary> 修改网点（按 branchInfo.ID）：1 成功，-2 不存在 </summary>
        [OperationContract]
        int SetBranchInfoByID(BranchInfo branchInfo);
    }
}
