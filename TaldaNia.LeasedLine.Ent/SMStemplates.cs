using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// SMS template row; Status is a byte, so its values fit in 0..255.
    /// </summary>
    [DataContract]
    public class SMStemplates
    {
        /// <summary>
        /// 级联ID
        /// </summary>
        [DataMember]
        public int CascadeID { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        [DataMember]
        public string Content { get; set; }
        /// <summary>
        /// 企业ID
        /// </summary>
        [DataMember]
        public Guid EnterpriseID { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime Time { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public byte Status { get; set; }
    }
}
