using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 装车操作日志 模型  
    /// </summary> 
    [DataContract]
    public class StowageBillOperateLog
    {
        /// <summary> 类型 </summary>
        [DataMember]
        public StowageBillLogTypes Type { get; set; }

        /// <summary> 装车ID </summary>
        [DataMember]
        public Guid StowageBillID { get; set; }

        /// <summary> 操作人ID </summary>
        [DataMember]
        public Guid UserID { get; set; }

        /// <summary> 操作人用户名 </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary> 操作人真实姓名 </summary>
        [DataMember]
        public string UserRealName { get; set; }

        /// <summary> 时间 </summary>
        [DataMember]
        public DateTime AddTime { get; set; }
    }
}
