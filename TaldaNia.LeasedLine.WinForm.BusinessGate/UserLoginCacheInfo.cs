using System;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 登录用户缓冲信息
    /// </summary>
    [Serializable]
    public class UserLoginCacheInfo
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 登录账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 是否是启用，1:启用 0：未启用
        /// </summary>
        public int IsUse { get; set; }
    }
}
