// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 权限元数据：模块树（ModuleInfos.ParentID）与模块下的权限（RightMeta.ModuleID）
    /// </summary>
    internal partial class LeasedLineService : IRightMetaBll
    {
        public IList<ModuleInfos> GetModuleInfos()
        {
            return store.ModuleInfos.ToList();
        }

        /// <summary>
        /// 给定权限所在的模块及其上级模块的ID（界面据此勾选模块复选框）
        /// </summary>
        public IList<Guid> GetRightMetasByID(List<Guid> rightIDs)
        {
            List<Guid> moduleIDs = new List<Guid>();
            foreach (RightMeta right in store.RightMetas.Where(r => rightIDs.Contains(r.ID)))
            {
                for (ModuleInfos module = store.ModuleInfos.FirstOrDefault(m => m.ID == right.ModuleID);
                    module != null && !moduleIDs.Contains(module.ID);
                    module = store.ModuleInfos.FirstOrDefault(m => m.ID == module.ParentID))
                {
                    moduleIDs.Add(module.ID);
                }
            }
            return moduleIDs;
        }

        public IList<RightMeta> GetRightMetasByModuleID(Guid moduleID)
        {
            return store.RightMetas.Where(r => r.ModuleID == moduleID).ToList();
        }
    }
}
