using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 车辆信息 模型  
    /// </summary>  
    [DataContract]
    public class CarInfo : ObjectOwner
    {
        /// <summary> 车牌号 </summary>
        [DataMember]
        public string CarCode { get; set; }

        /// <summary> 车牌颜色 </summary>
        [DataMember]
        public LicensePlateColors LicensePlateColor { get; set; }

        /// <summary>
        /// 所属车店
        /// </summary>
        [DataMember]
        public string ShipperName { get; set; }

        /// <summary> 车辆类型 </summary>
        [DataMember]
        public CarTypes CarType { get; set; }

        /// <summary> 车辆长度 </summary>
        [DataMember]
        public decimal Length { get; set; }

        /// <summary> 车辆载重 </summary>
        [DataMember]
        public decimal MaxLoad { get; set; }

        /// <summary> 容积 </summary>
        /// <remarks> 容积 </remarks>
        [DataMember]
        public decimal MaxVolume { get; set; }

        /// <summary> 拖挂车牌号 </summary>
        /// <remarks> 最大挂车长度、最大挂车载重 </remarks>
        [DataMember]
        public string TrailerNO { get; set; }

        /// <summary> 备注 </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 所属车店ID
        /// </summary>
        [DataMember]
        public Guid ShipperID { get; set; }

        /// <summary>
        /// 随车联系电话
        /// </summary>
        [DataMember]
        public string PhoneWithCar { get; set; }

        /// <summary>
        /// 车辆其它详情
        /// </summary>
        [DataMember]
        public string CarDetails { get; set; }

        /// <summary>
        /// 司机姓名
        /// </summary>
        [DataMember]
        public string DriverName { get; set; }

        /// <summary>
        /// 司机电话
        /// </summary>
        [DataMember]
        public string DriverTel { get; set; }

        /// <summary>
        /// 司机籍贯
        /// </summary>
        [DataMember]
        public string DriverNativePlace { get; set; }

        /// <summary>
        /// 司机驾照
        /// </summary>
        [DataMember]
        public string DriverLicense { get; set; }

        /// <summary>
        /// 司机身份证
        /// </summary>
        [DataMember]
        public string DriverIDCard { get; set; }

        /// <summary>
        /// 司机地址
        /// </summary>
        [DataMember]
        public string DriverAddress { get; set; }

        /// <summary>
        /// 车辆颜色
        /// </summary>
        [DataMember]
        public string CarStringColor { get; set; }

        /// <summary>
        /// 车辆类型（字符类型）
        /// </summary>
        [DataMember]
        public string CarStringType { get; set; }
    }
}
