using System;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 权限管理关系
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class WarrantManageRight
    {
        /// <summary>
        /// 权限管理关系编号（主键）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Guid ID { get; set; }
        /// <summary>
        /// 角色编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Guid WarrantID { get; set; }
        /// <summary>
        /// 权限编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Guid RightID { get; set; }

    }
}
