using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 登录返回Token信息
    /// </summary>
    [DataContract]
    public class LoginToken
    {
        /// <summary>
        /// 0 账户和密码匹配成功
        /// 1 账户密码匹配失败
        /// 2 账户不存在
        /// 3 账户被限制登录
        /// </summary>
        [DataMember]
        public int State { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        [DataMember]
        public Guid? UserID { get; set; }
        /// <summary>
        /// Token数据
        /// </summary>
        [DataMember]
        public Guid? TokenData { get; set; }
    }
}
