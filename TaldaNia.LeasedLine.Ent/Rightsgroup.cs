using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 角色 模型  
    /// </summary> 
    [DataContract]
    public class Rightsgroup
    {
        /// <summary> 主键 </summary>
        [DataMember]
        public Guid ID { get; set; }

        /// <summary> 角色名 </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary> 备注 </summary>
        [DataMember]
        public string Remarks { get; set; }

        /// <summary> 删除标志 </summary>
        [DataMember]
        public byte DelFlags { get; set; }
    }
}
