using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 收入类型实体
    /// </summary>
    [DataContract]
    public class RevenueType : ObjectOwner
    {
        /// <summary>
        /// 类型名称
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public string NO { get; set; }
    }
}
