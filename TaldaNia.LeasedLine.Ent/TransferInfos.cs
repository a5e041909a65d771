using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 调度详细
    /// </summary>
    [DataContract]
    public class TransferInfos : ObjectOwner
    {
        /// <summary>
        /// tID and consignmentID have no description. Their data contract names come from the
        /// property names, which are camel-case as written.
        /// </summary>
        [DataMember]
        public Guid tID
        {
            get;
            set;
        }
        /// <summary>
        /// 运单编号
        /// </summary>
        [DataMember]
        public string consignmentBillSN
        {
            get;
            set;
        }
        [DataMember]
        public Guid consignmentID
        {
            get;
            set;
        }
        /// <summary>
        /// 运费
        /// </summary>
        [DataMember]
        public decimal Freight { get; set; }

        /// <summary>
        /// 调度时间
        /// </summary>
        [DataMember]
        public DateTime? TransferTime { get; set; }

        /// <summary>
        /// 托运人ID
        /// </summary>
        [DataMember]
        public Guid ShipperID { get; set; }

        /// <summary>
        /// 托运人
        /// </summary>
        [DataMember]
        public string ShipperName { get; set; }

        /// <summary>
        /// 车辆ID
        /// </summary>
        [DataMember]
        public Guid CarID { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// 司机
        /// </summary>
        [DataMember]
        public string DriverName { get; set; }

        /// <summary>
        /// 车主电话
        /// </summary>
        [DataMember]
        public string PhoneWithCar { get; set; }

        /// <summary>
        /// 收车人电话
        /// </summary>
        [DataMember]
        public string PhoneDestinationStation { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 出发时间
        /// </summary>
        [DataMember]
        public DateTime? StartTime
        {
            get;
            set;
        }

        /// <summary>
        /// 到达时间
        /// </summary>
        [DataMember]
        public DateTime? ArriveTime
        {
            get;
            set;
        }

        /// <summary>
        /// 签收时间
        /// </summary>
        [DataMember]
        public DateTime? ComleteTime
        {
            // The contract name is this exact property spelling, so renaming it breaks serialized
            // data and existing clients.
            get;
            set;
        }
    }
}
