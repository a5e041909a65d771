using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 在保险模式下查一个清单下的运单对应货物保险信息时使用的实体
    /// </summary>
    [DataContract]
    public class ConsignmentBill4DExternan
    {
        /// <summary>
        /// 异常信息
        /// </summary>
        [DataMember(Order = 1)]
        public string ErrorString { get; set; }

        /// <summary>
        /// 清单的实体
        /// </summary>
        [DataMember(Order = 2)]
        public ConsignmentBill4D ConsignmentBill4D { get; set; }

        /// <summary>
        /// 运单实体
        /// </summary>
        [DataMember(Order = 3)]
        public StowageBill StowageBill { get; set; }

        /// <summary>
        /// 车辆GPS定位数组
        /// </summary>
        [DataMember(Order = 4)]
        public string[] CarPoint { get; set; }
    }
}
