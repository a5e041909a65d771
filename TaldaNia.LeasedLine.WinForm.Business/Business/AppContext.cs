/*
 * Holds the logged-in session as static state that login code fills and the rest of the client
 * reads: the user, permission IDs, branches, and exchange-platform credentials and action codes.
 * CurrentTime stores only an offset, so setting it once with the server time makes every later
 * read return the local clock plus that offset. The lookup helpers treat a null list as empty.
 * IsHaveExchange fetches exchange credentials from the user service only when no exchange code is
 * cached yet and a user is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 当前登录会话：用户、服务器时间、权限、网点和交换平台信息。登录时填写。
    /// </summary>
    public static class AppContext
    {
        /// <summary>
        /// 本机时间与服务器时间之差
        /// </summary>
        private static TimeSpan timeOffset = TimeSpan.Zero;

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static UserCache User { get; set; }

        /// <summary>
        /// 当前登录用户在本地库中的记录
        /// </summary>
        public static LocalUsrsHelp.Users LocalUsers { get; set; }

        /// <summary>
        /// 当前时间（按服务器时间校准）；赋值即以该值校准
        /// </summary>
        public static DateTime CurrentTime
        {
            // Example: if the setter ran when the local clock read 10:00 with a value of 10:05,
            // the offset is +5 minutes, so a read at local 10:30 returns 10:35; changing the local
            // clock later moves the result too.
            get { return DateTime.Now + timeOffset; }
            // The offset is measured against DateTime.Now at the moment of assignment, so any
            // delay between obtaining the server time and assigning it becomes part of the offset.
            set { timeOffset = value - DateTime.Now; }
        }

        /// <summary>
        /// 程序是否在运行
        /// </summary>
        public static bool AppStatu { get; set; }

        /// <summary>
        /// 设置向导状态
        /// </summary>
        public static Corporation.GuideStatus GuideFinished { get; set; }

        /// <summary>
        /// 用户的权限ID（用户权限与岗位权限）
        /// </summary>
        public static IList<Guid> RightsGUIDList { get; set; }

        /// <summary>
        /// 公司的所有网点
        /// </summary>
        public static IList<BranchInfo> BranchInfosList { get; set; }

        /// <summary>
        /// 交换平台的指令代码
        /// </summary>
        public static IList<GZActionType> GZActionTypeList { get; set; }

        /// <summary>
        /// 交换代码
        /// </summary>
        public static string ExchangeCode { get; set; }

        /// <summary>
        /// 交换平台用户名
        /// </summary>
        public static string ExchangeCropName { get; set; }

        /// <summary>
        /// 交换平台密码
        /// </summary>
        public static string ExchangePassWord { get; set; }

        /// <summary>
        /// 下属网点
        /// </summary>
        /// <param name="parentId">上级网点ID</param>
        public static List<BranchInfo> GetBranchInfoByParentId(Guid parentId)
        {
            // A null BranchInfosList gives an empty result instead of an exception; only entries
            // whose ParentId equals parentId are returned, not their descendants, and each call
            // builds a new list.
            return (BranchInfosList ?? new List<BranchInfo>()).Where(b => b.ParentId == parentId).ToList();
        }

        /// <summary>
        /// 是否已开通交换平台（有交换代码）；本地还没有交换代码时，向服务器取公司当前激活的交换代码与密码
        /// </summary>
        public static bool IsHaveExchange()
        {
            // The remote call happens only while no code is cached; once ExchangeCode is
            // non-empty, later calls return at once without contacting the service. If the service
            // returns no exchange record, every call repeats the request.
            if (string.IsNullOrEmpty(ExchangeCode) && User != null)
            {
                gz_CorpExchangeCode exchange = WCFServiceProxies.Build<TaldaNia.LeasedLine.IBll.IUserBll>().GetLoginSet(User.ID).gz_CorpExchangeCode;
                if (exchange != null)
                {
                    // The code, user name and password are set together from the same record, so
                    // they always describe one exchange account.
                    ExchangeCode = exchange.C_exchangeID;
                    ExchangeCropName = exchange.username;
                    ExchangePassWord = exchange.passWord;
                }
            }
            // The result depends only on ExchangeCode: a returned record with an empty code still
            // sets the user name and password but yields false.
            return !string.IsNullOrEmpty(ExchangeCode);
        }

        /// <summary>
        /// 取交换指令
        /// </summary>
        /// <param name="actionType">指令代码（ActionTypeSet）</param>
        public static GZActionType GetGZActionType(string actionType)
        {
            // Returns null when the list is null or nothing matches; the comparison is ordinal
            // string equality, and with duplicate codes the first one in list order wins.
            return (GZActionTypeList ?? new List<GZActionType>()).FirstOrDefault(t => t.actionType == actionType);
        }
    }
}
