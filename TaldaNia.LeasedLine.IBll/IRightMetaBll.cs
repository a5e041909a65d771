using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 权限元数据 服务契约
    /// </summary>
    [ServiceContract]
    public interface IRightMetaBll
    {
        /// <summary> 获取全部权限模块 </summary>
        [OperationContract]
        IList<ModuleInfos> GetModuleInfos();

        /// <summary> 获取给定权限所关联的权限ID，不返回 null </summary>
        [OperationContract]
        IList<Guid> GetRightMetasByID(List<Guid> rightIDs);

        /// <summary> 获取模块下的全部权限 </summary>
        [OperationContract]
        IList<RightMeta> GetRightMetasByModuleID(Guid moduleID);
    }
}
