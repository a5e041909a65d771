using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 货物跟踪信息 模型  
    /// </summary> 
    [DataContract]
    public class ConsignmentBillTrace : ObjectOwner
    {
        /// <summary> 跟踪描述 </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary> 开单SN </summary>
        /// <remarks> 为了方便查询和展示，字段冗余开单SN </remarks>
        [DataMember]
        public string ConsignmentBillSN { get; set; }

        /// <summary> 类型 </summary>
        [DataMember]
        public  ConsignmentBillTraceTypes Type { get; set; }
    }
}
