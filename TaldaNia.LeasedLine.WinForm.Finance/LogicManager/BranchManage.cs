/*
 * Supplies branch lists for the finance forms' drop-downs. One service call fetches the branches
 * for the current user's corporation with sub-corporation scope. Two in-memory filters then narrow
 * a given list, either to branch-scope entries or to the children of a chosen parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;


namespace TaldaNia.LeasedLine.WinForm.Finance.LogicManager
{
    public static class BranchManage
    {
        /// <summary>
        /// The proxy is built once, when the class is first used, and every call shares it.
        /// </summary>
        private static IBranchInfoBll branchInfoBll =
            WCFServiceProxies.Build<IBranchInfoBll>();

        /// <summary>
        /// 网点下拉框数据绑定
        /// </summary>
        public static IList<BranchInfo> GetBranchList()
        {
            //绑定企业分校数据
            IList<BranchInfo> infoList = branchInfoBll.GetBranchInfosByCorporationIDAndScopeType(AppContext.User.CorporationID, ScopeTypes.Scope_SubCorporation);
            
            return infoList;
        }

        /// <summary>
        /// 所属网点下拉框数据绑定
        /// </summary>
        /// <param name="parList"></param>
        /// <returns></returns>
        public static List<BranchInfo> GetParentListBranch(List<BranchInfo> parList)
        {
            //绑定部门
            List<BranchInfo> parlist = parList.Where(d => d.ScopeType == ScopeTypes.Scope_Branch).ToList();
            // The passed list is left unchanged; a new list is returned, which is empty if nothing
            // matches.
            return parlist;
        }

        /// <summary>
        /// 按所选所属网点加载受益网点数据
        /// </summary>
        /// <param name="parList"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public static List<BranchInfo> GetBranchListByParentId(List<BranchInfo> parList, Guid parentId)
        {
            //绑定组
            List<BranchInfo> parlist = parList.Where(d => d.ParentId == parentId).ToList();
            // Only direct children match, since entries are compared by ParentId alone.
            return parlist;
        }
    }

}
