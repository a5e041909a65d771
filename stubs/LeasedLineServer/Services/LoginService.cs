// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 登录与心跳（IUserBll 的会话部分）：每个用户只保留最近一次登录的令牌
    /// </summary>
    internal partial class LeasedLineService
    {
        /// <summary>
        /// 登录：0 成功，1 密码错误，2 公司账号或用户名不存在，3 公司停用、服务到期或账号无效
        /// </summary>
        public LoginToken Login(string corporationAccount, string userName, string passwordMd5)
        {
            Corporation corporation = store.Corporations.FirstOrDefault(c => c.Account == corporationAccount);
            User user = corporation == null ? null : store.Users.FirstOrDefault(u => Live(u) && u.CorporationID == corporation.ID && u.U_UserName == userName);
            if (user == null)
            {
                return new LoginToken { State = 2 };
            }
            if (user.PassWord != passwordMd5)
            {
                return new LoginToken { State = 1 };
            }
            if (corporation.Status != Corporation.CorporationStatus.Enabled || corporation.ServiceendDate < DateTime.Now || user.Status != UserStatus.UserEnabled)
            {
                return new LoginToken { State = 3 };
            }
            Guid token = Guid.NewGuid();
            store.Sessions[user.ID] = token;
            user.LastTime = DateTime.Now;
            return new LoginToken { State = 0, UserID = user.ID, TokenData = token };
        }

        /// <summary>
        /// 登录用户的公司、网点、员工与权限（用户权限加上其岗位的权限）
        /// </summary>
        public LoginSet GetLoginSet(Guid userID)
        {
            User user = GetUserByID(userID);
            if (user == null)
            {
                return null;
            }
            IEnumerable<Guid> roleIDs = (user.Roles ?? new List<Role>()).Select(r => r.ID);
            return new LoginSet
            {
                corporation = store.Corporations.FirstOrDefault(c => c.ID == user.CorporationID),
                employee = store.Empolyees.FirstOrDefault(e => Live(e) && e.CorporationID == user.CorporationID && e.Name == user.EmployeeName),
                branchInfo = store.BranchInfos.FirstOrDefault(b => Live(b) && b.ID == user.parentBranchInfoID),
                entBranchInfo = store.BranchInfos.Where(b => Live(b) && b.CorporationID == user.CorporationID).ToList(),
                RightsGUIDList = store.UserRights.Where(r => r.UserID == userID).Select(r => r.RightID)
                    .Union(store.RoleRights.Where(r => roleIDs.Contains(r.RoleID)).Select(r => r.RightID)).ToList(),
                gzActionTypeList = exchange.ActionTypes,
                gz_CorpExchangeCode = exchange.Activations.FirstOrDefault(a => a.corporationID == user.CorporationID)
            };
        }

        /// <summary>
        /// 心跳：1 正常；-1 该用户已在别处重新登录（令牌已换）；-2 没有该用户的会话
        /// </summary>
        public HeartBeatResponse HeartBeat(Guid userID, Guid token)
        {
            Guid current;
            int state = !store.Sessions.TryGetValue(userID, out current) ? -2 : current == token ? 1 : -1;
            return new HeartBeatResponse { ServerVersion = typeof(LeasedLineService).Assembly.GetName().Version.ToString(), State = state };
        }
    }
}
