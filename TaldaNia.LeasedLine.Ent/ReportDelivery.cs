using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 报表-中转签收(含报表用到的字段) 模型  
    /// </summary> 
    [DataContract]
    public class ReportDelivery
    {
        /// <summary> 父级点ID </summary>
        [DataMember]
        public Guid ParentBranchID { get; set; }

        /// <summary> 父级点名称 </summary>
        [DataMember]
        public string ParentBranchName { get; set; }

        /// <summary> 网点ID </summary>
        [DataMember]
        public Guid BranchID { get; set; }

        /// <summary> 网点名称 </summary>
        [DataMember]
        public string BranchName { get; set; }

        /// <summary> 时间 </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary> 签收网点名称 </summary>
        /// <remarks> Tb18_te </remarks>
        [DataMember]
        public string Transitside { get; set; }

        /// <summary> 联系人 </summary>
        [DataMember]
        public string Contact { get; set; }

        /// <summary> 单号 </summary>
        [DataMember]
        public string SN { get; set; }

        /// <summary> 中转签收网点Id </summary>
        [DataMember]
        public string TransitID { get; set; }

        /// <summary> 费用 </summary>
        [DataMember]
        public decimal Charge { get; set; }

        /// <summary> 已付款 </summary>
        [DataMember]
        public decimal YetCharge { get; set; }

        /// <summary> 未付款 </summary>
        [DataMember]
        public decimal NotyetCharge { get; set; }

        /// <summary> 车牌号 </summary>
        [DataMember]
        public string CarNo { get; set; }

        /// <summary> 司机名称 </summary>
        [DataMember]
        public string DriverName { get; set; }
    }
}
