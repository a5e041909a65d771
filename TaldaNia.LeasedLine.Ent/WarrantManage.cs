using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 权限管理实体
    /// </summary>
    [DataContract]
    public class WarrantManage : WarrantManageRight
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }
        /// <summary>
        /// 授权人ID
        /// </summary>
        [DataMember]
        public Guid GrantorID { get; set; }
        /// <summary>
        /// 被授权人ID
        /// </summary>
        [DataMember]
        public Guid GranteeID { get; set; }
        /// <summary>
        /// 授权人名字
        /// </summary>
        [DataMember]
        public string GrantorName { get; set; }
        /// <summary>
        /// 被授权人名字
        /// </summary>
        [DataMember]
        public string GranteeName { get; set; }
        /// <summary>
        /// 授权集合
        /// </summary>
        [DataMember]
        public IList<WarrantManageRight> WarrantManageRights { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 集团ID
        /// </summary>
        [DataMember]
        public Guid CorporationID { get; set; }
    }
}
