// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 用户（账号、权限、打印模板）；用户的权限保存在 UserRight 行中，密码为 MD5（小写十六进制）
    /// </summary>
    internal partial class LeasedLineService : IUserBll
    {
        /// <summary>
        /// 保存公司某单据类型的打印模板（替换原模板）
        /// </summary>
        public int AddPrintModel(PrintModel printModel)
        {
            store.PrintModels.RemoveAll(p => p.CorporationID == printModel.CorporationID && p.TypeCode == printModel.TypeCode);
            Stamp(printModel);
            store.PrintModels.Add(printModel);
            return 1;
        }

        /// <summary>
        /// 新增用户：1 成功，-2 公司内账号已存在，-3 公司可建账号数（Corporation.Canaccount）已用完
        /// </summary>
        public IDAndState<Guid> AddUser(User user)
        {
            int state = CheckUser(user.ID, user.CorporationID, user.U_UserName, true);
            if (state != 1)
            {
                return new IDAndState<Guid> { ID = Guid.Empty, State = state };
            }
            Stamp(user);
            // 有岗位的用户不带单独的权限
            if (user.UserRights != null)
            {
                ReplaceUserRights(user);
                user.UserRights = null;
            }
            store.Users.Add(user);
            return new IDAndState<Guid> { ID = user.ID, State = 1 };
        }

        public PrintModel GetPrintModel(TypeCodeEnum typeCode, Guid corporationID)
        {
            return store.PrintModels.FirstOrDefault(p => Live(p) && p.CorporationID == corporationID && p.TypeCode == typeCode);
        }

        /// <summary>
        /// 系统默认模板：不属于任何公司的模板
        /// </summary>
        public PrintModel GetPrintModelDefault(TypeCodeEnum typeCode)
        {
            return store.PrintModels.FirstOrDefault(p => Live(p) && p.CorporationID == Guid.Empty && p.TypeCode == typeCode);
        }

        public User GetUserByID(Guid userID)
        {
            return store.Users.FirstOrDefault(u => Live(u) && u.ID == userID);
        }

        public IList<Guid> GetUserRights(Guid userID)
        {
            return store.UserRights.Where(r => r.UserID == userID).Select(r => r.RightID).ToList();
        }

        public IList<User> GetUsersByCorporationID(Guid corporationID)
        {
            return store.Users.Where(u => Live(u) && u.CorporationID == corporationID).ToList();
        }

        /// <summary>
        /// 修改用户（密码与权限另有方法）：1 成功，-2 账号已存在，0 用户不存在。
        /// 修改已有用户不占用新的账号名额，所以不会返回 -3。
        /// </summary>
        public int SetUser(User user)
        {
            User stored = GetUserByID(user.ID);
            if (stored == null)
            {
                return 0;
            }
            int state = CheckUser(stored.ID, stored.CorporationID, user.U_UserName, false);
            if (state != 1)
            {
                return state;
            }
            stored.U_UserName = user.U_UserName;
            stored.parentBranchInfoID = user.parentBranchInfoID;
            stored.parentBranchInfoName = user.parentBranchInfoName;
            stored.Memo = user.Memo;
            stored.EmployeeName = user.EmployeeName;
            stored.UpdateTime = DateTime.Now;
            return 1;
        }

        /// <summary>
        /// 保存用户的机器码与绑定状态：1 成功，0 用户不存在
        /// </summary>
        public int SetUserMachineCodeAndStateByID(Guid userID, string machineCode, int machineBindingState)
        {
            User stored = GetUserByID(userID);
            if (stored == null)
            {
                return 0;
            }
            stored.MachineBingdingState = (MachineBindingStates)machineBindingState;
            store.MachineBindings.RemoveAll(m => m.UserID == userID);
            store.MachineBindings.Add(new MachineBinding { UserID = userID, MachineCode = machineCode });
            return 1;
        }

        /// <summary>
        /// 设置密码（MD5）：1 成功，0 用户不存在
        /// </summary>
        public int SetUserPassWordByID(string passwordMd5, Guid userID)
        {
            User stored = GetUserByID(userID);
            if (stored == null)
            {
                return 0;
            }
            stored.PassWord = passwordMd5;
            stored.UpdateTime = DateTime.Now;
            return 1;
        }

        /// <summary>
        /// 以 user.UserRights 替换用户的权限：1 成功，0 用户不存在
        /// </summary>
        public int SetUserRights(User user)
        {
            if (GetUserByID(user.ID) == null)
            {
                return 0;
            }
            ReplaceUserRights(user);
            return 1;
        }

        /// <summary>
        /// 账号在公司内唯一；需要占用一个账号名额时检查公司可建账号数
        /// </summary>
        private int CheckUser(Guid userID, Guid corporationID, string userName, bool takesQuota)
        {
            IEnumerable<User> others = store.Users.Where(u => Live(u) && u.ID != userID && u.CorporationID == corporationID);
            if (others.Any(u => u.U_UserName == userName))
            {
                return -2;
            }
            Corporation corporation = store.Corporations.FirstOrDefault(c => c.ID == corporationID);
            if (takesQuota && others.Count() >= (corporation == null ? 0 : corporation.Canaccount))
            {
                return -3;
            }
            return 1;
        }

        private void ReplaceUserRights(User user)
        {
            store.UserRights.RemoveAll(r => r.UserID == user.ID);
            foreach (UserRight right in user.UserRights)
            {
                store.UserRights.Add(new UserRight { ID = Guid.NewGuid(), UserID = user.ID, RightID = right.RightID, AddTime = DateTime.Now });
            }
        }
    }
}
