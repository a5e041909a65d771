/*
 * XML message for XmlSerializer whose root holds a Header3_1_1 header and a Body of vehicle, route
 * and contact fields. Every Body field is a plain string, so times, tonnage and vehicle length
 * arrive as text the caller has already formatted, and nothing here parses or checks them. The
 * header and body are separate objects, and the caller must create and attach both before
 * serializing. When reading, each property is filled only from the element of the same name.
 */
using System.Xml.Serialization;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// XmlRoot renames the root element to Root instead of the class name. A null Header or _Body
    /// is left out of the output rather than written as an empty element, and stays null when its
    /// element is missing on read.
    /// </summary>
    [XmlRoot("Root")]
    public class CarInfoUpload
    {
        /// <summary>
        /// 头部
        /// </summary>
        [XmlElement("Header")]
        public Header3_1_1 Header { get; set; }

        /// <summary>
        /// 体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }

        /// <summary>
        /// This nested Body is its own type, distinct from the Body classes nested in the other
        /// messages. XmlElement without a name writes each property under its own property name,
        /// and any null string is omitted.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// B用户名
            /// </summary>
            [XmlElement]
            public string UserName { get; set; }

            /// <summary>
            /// 企业名称
            /// </summary>
            [XmlElement]
            public string IssuerName { get; set; }

            /// <summary>
            /// 起运地
            /// </summary>
            [XmlElement]
            public string PlaceOfDeparture { get; set; }

            /// <summary>
            /// 目的地
            /// </summary>
            [XmlElement]
            public string Destination { get; set; }

            /// <summary>
            /// 车辆型号
            /// </summary>
            [XmlElement]
            public string VehicleClassification { get; set; }

            /// <summary>
            /// 车辆型号代码
            /// </summary>
            [XmlElement]
            public string VehicleClassificationCode { get; set; }

            /// <summary>
            /// 车辆载重
            /// </summary>
            [XmlElement]
            public string VehicleTonnage { get; set; }

            /// <summary>
            /// 车长
            /// </summary>
            [XmlElement]
            public string VehicleLength { get; set; }

            /// <summary>
            /// 发布开始时间
            /// </summary>
            [XmlElement]
            public string StartTime { get; set; }

            /// <summary>
            /// 发布截至时间
            /// </summary>
            [XmlElement]
            public string EndTime { get; set; }

            /// <summary>
            /// 发布时间
            /// </summary>
            [XmlElement]
            public string IssueDate { get; set; }

            /// <summary>
            /// 事件到达时间
            /// </summary>
            [XmlElement]
            public string EventEffectiveEndDateTime { get; set; }

            /// <summary>
            /// 物流平台交换代码
            /// </summary>
            [XmlElement]
            public string LogisticsExchangeCode { get; set; }

            /// <summary>
            /// 自由文本
            /// </summary>
            [XmlElement]
            public string FreeText { get; set; }

            /// <summary>
            /// 网络物理地址
            /// </summary>
            [XmlElement]
            public string NetAccessAddress { get; set; }

            /// <summary>
            /// 车牌类型
            /// </summary>
            [XmlElement]
            public string LicensePlateTypeCode { get; set; }

            /// <summary>
            /// 车号
            /// </summary>
            [XmlElement]
            public string VehicleNumber { get; set; }

            /// <summary>
            /// 车服务器类型
            /// </summary>
            [XmlElement]
            public string ServerType { get; set; }

            /// <summary>
            /// Lacks a doc comment but serializes like the rest: a ConsignmentTariffText string
            /// element, omitted when null.
            /// </summary>
            [XmlElement]
            public string ConsignmentTariffText { get; set; }

            /// <summary>
            /// 企业名称
            /// </summary>
            [XmlElement]
            public string EnterpriseName { get; set; }

            /// <summary>
            /// 电话号码
            /// </summary>
            [XmlElement]
            public string TelephoneNumber { get; set; }

            /// <summary>
            /// 联系人名称
            /// </summary>
            [XmlElement]
            public string ContactName { get; set; }

            /// <summary>
            /// 线路描述
            /// </summary>
            [XmlElement]
            public string HighwayRouteDescription { get; set; }
        }
    }
}
