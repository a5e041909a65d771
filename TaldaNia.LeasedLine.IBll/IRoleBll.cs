using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 岗位（角色） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IRoleBll
    {
        /// <summary> 新增岗位（含权限）：1 成功，-2 名称已存在 </summary>
        [OperationContract]
        int AddRole(Role role);

        /// <summary> 按名称获取公司的岗位，不存在返回 null </summary>
        [OperationContract]
        Role GetRoleByRoleNameAndCorporationID(string roleName, Guid corporationID);

        /// <summary> 获取岗位的权限ID，不返回 null </summary>
        [OperationContract]
        IList<Guid> GetRoleRights(Guid roleID);

        /// <summary> 公司的全部岗位 </summary>
        [OperationContract]
        IList<Role> GetRolesByCorporationID(Guid corporationID);

        /// <summary> 按ID获取岗位 </summary>
        [OperationContract]
        Role GetRolesByID(Guid roleID);

        /// <summary> 修改岗位：1 成功，-2 名称已存在 </summary>
        [OperationContract]
        int SetRole(Role role);

        /// <summary> 以 role.RoleRights 替换岗位的权限：1 成功，-2 岗位不存在 </summary>
        [OperationContract]
        int SetRoleRights(Role role);
    }
}
