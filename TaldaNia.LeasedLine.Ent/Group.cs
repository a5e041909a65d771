using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 用户组
    /// </summary>
    [DataContract]
    public class Group : ObjectOwner
    {
        /// <summary>
        /// 用户织
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 等级编号
        /// </summary>
        [DataMember]
        public string Number { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 操作员信息
        /// </summary>
        [DataMember]
        public User m_User;
    }
}
