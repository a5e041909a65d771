using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 投诉 模型  
    /// </summary> 
    [DataContract]
    public class Complaint : ObjectOwner
    {
        /// <summary>投诉人单位名称</summary>
        [DataMember]
        public string Actor { get; set; }

        /// <summary> 投诉人姓名</summary>
        [DataMember]
        public string ActorPerson { get; set; }

        /// <summary> 日期 </summary>
        [DataMember]
        public DateTime Time { get; set; }

        /// <summary> 投诉人电话</summary>
        [DataMember]
        public string ActorContact { get; set; }

        /// <summary> 被投诉人单位名称</summary>
        [DataMember]
        public string Accused { get; set; }

        /// <summary>被投诉人姓名 </summary>
        [DataMember]
        public string AccusedPerson { get; set; }

        /// <summary>被投诉人电话 </summary>
        [DataMember]
        public string AccusedContact { get; set; }

        /// <summary>投诉事由 </summary>
        [DataMember]
        public string Reason { get; set; }

        /// <summary> 备注 </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary> 投诉类型名称 </summary>
        /// <remarks> 用户编辑修改、查询投诉时 </remarks>
        [DataMember]
        public string ComplaintTypeName { get; set; }
    }
}
