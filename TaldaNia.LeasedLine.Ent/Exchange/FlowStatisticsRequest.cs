/*
 * XmlSerializer model for a statistics upload: a header, plus a Body of enterprise codes and
 * counts that holds one Detail of shipment figures. Counts, weights and volumes are strings, so
 * the caller formats them. The two time values are stored as DateTime and reach the XML only
 * through string proxies with empty setters. That makes the XML one-way: it can be written, but
 * reading it back leaves both DateTimes at their default. With no XmlRoot, the root element takes
 * the class name.
 */
using System;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// Request body for the flow statistics upload. It is public so that it can be serialized.
    /// </summary>
    public class FlowStatisticsRequest
    {
        /// <summary>
        /// XmlSerializer requires a public parameterless constructor. This one initializes nothing,
        /// so _Header and _Body stay null until assigned, and while null they are omitted from the
        /// output.
        /// </summary>
        public FlowStatisticsRequest()
        {
        }

        [XmlElement("Header")]
        public Header _Header { get; set; }

        [XmlElement("Body")]
        public Body _Body { get; set; }

        [Serializable]
        public class Body
        {
            /// <summary>
            /// 企业名称
            /// </summary>
            [XmlElement]
            public string EnterpriseName { get; set; }

            /// <summary>
            /// 物流公共信息平台交换代码
            /// </summary>
            [XmlElement]
            public string LogisticsExchangeCode { get; set; }

            /// <summary>
            /// 业务类型代码
            /// </summary>
            [XmlElement]
            public string BusinessTypeCode { get; set; }

            /// <summary>
            /// 企业编号,企业自定义
            /// </summary>
            [XmlElement]
            public string EnterpriseNumber { get; set; }

            /// <summary>
            /// 交单量
            /// </summary>
            [XmlElement]
            public string TradeCount { get; set; }

            /// <summary>
            /// 车辆进出量
            /// </summary>
            [XmlElement]
            public string VehicleInOutCount { get; set; }

            /// <summary>
            /// 货物供求发布量
            /// </summary>
            [XmlElement]
            public string GoodsSupplyIssueCount { get; set; }

            /// <summary>
            /// Holds the real count time. XmlIgnore keeps the DateTime out of the XML, so CountTime
            /// is its only serialized form.
            /// </summary>
            [XmlIgnore]
            public DateTime countTime { get; set; }

            /// <summary>
            /// 统计时间点
            /// </summary>
            [XmlElement]
            public string CountTime
            {
                get
                {
                    // Formats through the ToString(bool) extension with true. An unset countTime
                    // is formatted as DateTime.MinValue.
                    return countTime.ToString(true);
                }
                // The setter exists only because XmlSerializer serializes properties that have a
                // public get and set. It discards the incoming text, so deserialization never
                // updates countTime.
                set { }
            }

            /// <summary>
            /// 由TradeCount组成
            /// </summary>
            [XmlElement]
            public Detail Detail { get; set; }
        }

        /// <summary>
        /// Written as a single Detail element inside Body. It repeats Body's pattern of string
        /// quantities and a DateTime behind a string proxy.
        /// </summary>
        [Serializable]
        public class Detail
        {
            /// <summary>
            /// 发货地点代码
            /// </summary>
            [XmlElement]
            public string PlaceOfDepartureCode { get; set; }

            /// <summary>
            /// 目的地点代码
            /// </summary>
            [XmlElement]
            public string DestinationCode { get; set; }

            /// <summary>
            /// 货物总量，单位：吨
            /// </summary>
            [XmlElement]
            public string ConsignmentGrossWeight { get; set; }

            /// <summary>
            /// 货物总体积，单位：立方米
            /// </summary>
            [XmlElement]
            public string Cube { get; set; }

            /// <summary>
            /// 包装容器数量，若需要填写具体体积、车型与数量，在车型中说明
            /// </summary>
            [XmlElement]
            public string ContainerQuantity { get; set; }

            /// <summary>
            /// 总件数
            /// </summary>
            [XmlElement]
            public string TotalNumberOfPackages { get; set; }

            [XmlIgnore]
            public DateTime consignmentDateTime { get; set; }

            /// <summary>
            /// 交货时间
            /// </summary>
            [XmlElement]
            public string ConsignmentDateTime
            {
                get
                {
                    return consignmentDateTime.ToString(true);
                }
                // Same one-way proxy as CountTime: written from consignmentDateTime and ignored on
                // read.
                set { }
            }
        }
    }
}
