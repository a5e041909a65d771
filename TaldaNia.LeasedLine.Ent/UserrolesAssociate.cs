using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 用户角色关联表 模型  
    /// </summary> 
    [DataContract]
    public class UserrolesAssociate
    {
        /// <summary> 用户ID </summary>
        [DataMember]
        public int Operatormanagement_ID { get; set; }

        /// <summary> 角色ID </summary>
        /// <remarks> 用于关联子表，设计之初不该直接用ID关联到子表，该字段冗余 </remarks>
        [DataMember]
        public Guid Rightsgroup_ID { get; set; }
    }
}
