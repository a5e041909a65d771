using System;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 用户角色关系
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UserRole
    {
        /// <summary>
        /// 用户角色关系编号（主键）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Guid ID { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Guid UserID { get; set; }
        /// <summary>
        /// 角色编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Guid RoleID { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime AddTime { get; set; }
    }
}
