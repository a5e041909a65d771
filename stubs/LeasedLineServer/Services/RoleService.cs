// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 岗位（角色）；岗位的权限保存在 RoleRight 行中
    /// </summary>
    internal partial class LeasedLineService : IRoleBll
    {
        /// <summary>
        /// 新增岗位及其权限：1 成功，-2 公司内已有同名岗位
        /// </summary>
        public int AddRole(Role role)
        {
            if (RoleNameTaken(role.ID, role.CorporationID, role.Name))
            {
                return -2;
            }
            Stamp(role);
            ReplaceRoleRights(role);
            role.RoleRights = null;
            store.Roles.Add(role);
            return 1;
        }

        public Role GetRoleByRoleNameAndCorporationID(string roleName, Guid corporationID)
        {
            return store.Roles.FirstOrDefault(r => Live(r) && r.CorporationID == corporationID && r.Name == roleName);
        }

        public IList<Guid> GetRoleRights(Guid roleID)
        {
            return store.RoleRights.Where(r => r.RoleID == roleID).Select(r => r.RightID).ToList();
        }

        public IList<Role> GetRolesByCorporationID(Guid corporationID)
        {
            return store.Roles.Where(r => Live(r) && r.CorporationID == corporationID).ToList();
        }

        /// <summary>
        /// 按ID获取岗位（带权限），不存在返回 null
        /// </summary>
        public Role GetRolesByID(Guid roleID)
        {
            Role role = store.Roles.FirstOrDefault(r => Live(r) && r.ID == roleID);
            if (role != null)
            {
                role.RoleRights = store.RoleRights.Where(r => r.RoleID == roleID).ToList();
            }
            return role;
        }

        /// <summary>
        /// 修改岗位名称与备注：1 成功，-2 同名岗位已存在，0 岗位不存在
        /// </summary>
        public int SetRole(Role role)
        {
            Role stored = store.Roles.FirstOrDefault(r => Live(r) && r.ID == role.ID);
            if (stored == null)
            {
                return 0;
            }
            if (RoleNameTaken(stored.ID, stored.CorporationID, role.Name))
            {
                return -2;
            }
            stored.Name = role.Name;
            stored.Remark = role.Remark;
            return 1;
        }

        /// <summary>
        /// 以 role.RoleRights 替换岗位的权限：1 成功，-2 岗位不存在
        /// </summary>
        public int SetRoleRights(Role role)
        {
            if (!store.Roles.Any(r => Live(r) && r.ID == role.ID))
            {
                return -2;
            }
            ReplaceRoleRights(role);
            return 1;
        }

        /// <summary>
        /// 公司内已有另一个同名岗位
        /// </summary>
        private bool RoleNameTaken(Guid roleID, Guid corporationID, string name)
        {
            return store.Roles.Any(r => Live(r) && r.ID != roleID && r.CorporationID == corporationID && r.Name == name);
        }

        private void ReplaceRoleRights(Role role)
        {
            store.RoleRights.RemoveAll(r => r.RoleID == role.ID);
            foreach (RoleRight right in role.RoleRights)
            {
                store.RoleRights.Add(new RoleRight { ID = Guid.NewGuid(), RoleID = role.ID, RightID = right.RightID, AddTime = DateTime.Now });
            }
        }
    }
}
