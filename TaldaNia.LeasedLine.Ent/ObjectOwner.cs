using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 数据对象所有者信息 模型  
    /// </summary> 
    [Serializable]
    [DataContract]
    public class ObjectOwner
    {
        /// <summary>
        /// Every subclass (Role, CarInfo, Complaint and the rest) starts out marked Normal, so a
        /// new record is never created as deleted unless a caller sets DelFlag afterwards.
        /// </summary>
        public ObjectOwner()
        {
            DelFlag=DelFlags.Normal;
        }

        /// <summary> 数据对象ID </summary>
        [DataMember]
        public Guid ID { get; set; }

        /// <summary> 数据对象所有者用户ID </summary>
        [DataMember]
        public Guid UserID { get; set; }

        /// <summary> 所有者公司ID </summary>
        [DataMember]
        public Guid CorporationID { get; set; }

        /// <summary> 数据对象所有者用户名 </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary> 添加时间 </summary>
        [DataMember]
        public DateTime AddTime { get; set; }

        /// <summary> 删除标识 </summary>
        [DataMember]
        public DelFlags DelFlag { get; set; }

        /// <summary> 真实姓名 </summary>
        /// <remarks> 不写入数据库，用于展示 </remarks>
        [DataMember]
        public string RealName { get; set; }

        /// <summary> 复选框 </summary>
        /// <remarks> 不写入数据库，用于展示 </remarks>
        [DataMember]
        public bool UICheckBox { get; set; }
    }
}
