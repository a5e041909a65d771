using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 报表-中转发车 模型  
    /// </summary> 
    [DataContract]
    public class CarsFreightReport
    {
        /// <summary> 发车日期 </summary>
        [DataMember]
        public DateTime StartTime { get; set; }

        /// <summary> 发车子网点ID </summary>
        /// <remarks> Tb27_te </remarks>
        [DataMember]
        public Guid StartBranchID { get; set; }

        /// <summary> 发车子网点名称 </summary>
        /// <remarks> Tb27_te </remarks>
        [DataMember]
        public string StartBranchName { get; set; }

        /// <summary> 到达地点子网点名称 </summary>
        /// <remarks> Tb30_te </remarks>
        [DataMember]
        public string EndBranchName { get; set; }

        /// <summary> 车牌号 </summary>
        [DataMember]
        public string PlateNumber { get; set; }

        /// <summary> 司机姓名 </summary>
        [DataMember]
        public string DriverName { get; set; }

        /// <summary> 中转单号 </summary>
        [DataMember]
        public string No { get; set; }

        /// <summary> 合计费用 </summary>
        [DataMember]
        public decimal TotalCost { get; set; }

        /// <summary> 已付款 </summary>
        [DataMember]
        public decimal YetTotalCost { get; set; }

        /// <summary> 未付款 </summary>
        [DataMember]
        public decimal NotyetTotalCost { get; set; }

        /// <summary> 司机工资 </summary>
        [DataMember]
        public decimal DeliveryCost { get; set; }
    }
}
