using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 角色 模型  
    /// </summary> 
    [DataContract]
    public class Role : ObjectOwner
    {
        /// <summary> 角色名称 </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary> 备注 </summary>
        [DataMember]
        public string Remark { get; set; }
         
        /// <summary> 角色权限 UI显示用 </summary>
        [DataMember]
        public IList<RoleRight> RoleRights { get; set; }
    }
}
