using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 类别表（用于收入登记，支出登记）
    /// </summary>
    [DataContract]
    public class ExpenditureType : ObjectOwner
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public string NO { get; set; }
        /// <summary>
        /// 类型 名称
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }
    }
}
