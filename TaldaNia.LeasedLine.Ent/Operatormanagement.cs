using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 操作员管理实体
    /// </summary>
    [DataContract]
    public class Operatormanagement
    {
        /// <summary>
        /// 操作描述ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 操作描述名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 操作描述账户
        /// </summary>
        [DataMember]
        public string OperatorAccount { get; set; }

        /// <summary>
        /// 操作描述密码
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remarks { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        [DataMember]
        public byte Status { get; set; }

        /// <summary>
        /// 提成名称
        /// </summary>
        [DataMember]
        public string Under { get; set; }
        
    }
}
