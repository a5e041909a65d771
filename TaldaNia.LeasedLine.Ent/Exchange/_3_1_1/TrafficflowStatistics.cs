/*
 * Shapes a traffic-flow statistics report for XmlSerializer as a Root element with a Header3_1_1
 * header and a Body. Body names the reporting enterprise, its exchange code, the statistics time
 * and several counts. It then repeats one Detail element per entry, each giving departure and
 * destination region codes with totals for weight, volume, containers, packages and a pick-up
 * time. Every count and measure is a string, so the serializer neither formats nor checks numbers.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    //车流量统计
    [XmlRoot("Root")]
    public class TrafficflowStatistics
    {

        /// <summary>
        /// 基础属性
        /// </summary>
        [XmlElement("Header")]
        public Header3_1_1 Header { get; set; }


        /// <summary>
        /// 消息体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }


        /// <summary>
        /// Detail holds one statistics row. The PlaceOfDepartreValue property is written as the
        /// PlaceOfDeparture element because its attribute sets the name, so the property's own
        /// spelling never reaches the XML.
        /// </summary>
        public class Detail
        {
            /// <summary>
            /// 发运地
            /// </summary>
            [XmlElement("PlaceOfDeparture")]
            public PlaceOfDeparture PlaceOfDepartreValue { get; set; }

            /// <summary>
            /// PlaceOfDeparture and Destination share one shape, a single region code element.
            /// [XmlRoot] does not change their names here, since each is written through a
            /// property.
            /// </summary>
            [XmlRoot]
            public class PlaceOfDeparture
            {
                /// <summary>
                /// 地区代码
                /// </summary>
                [XmlElement]
                public string CountrySubdivisionCode { get; set; }
            }


            /// <summary>
            /// 目的地
            /// </summary>
            [XmlElement("Destination")]
            public Destination DestinationValue { get; set; }

            [XmlRoot]
            public class Destination
            {
                /// <summary>
                /// 地区代码
                /// </summary>
                [XmlElement]
                public string CountrySubdivisionCode { get; set; }
            }

            /// <summary>
            /// 总重量
            /// </summary>
            [XmlElement]
            public string ConsignmentGrossWeight { get; set; }

            /// <summary>
            /// 总体积
            /// </summary>
            [XmlElement]
            public string Cube { get; set; }

            /// <summary>
            /// 集装箱总数量
            /// </summary>
            [XmlElement]
            public string ContainerQuantity { get; set; }

            /// <summary>
            /// 总件数
            /// </summary>
            [XmlElement]
            public string TotalNumberOfPackages { get; set; }

            /// <summary>
            /// 提货时间
            /// </summary>
            [XmlElement]
            public string ConsignmentDateTime { get; set; }
        }

        /// <summary>
        /// Detail is an array with a plain [XmlElement], so each row becomes a Detail element
        /// directly inside Body, with no wrapper; a null array writes no rows.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 主体企业名称
            /// </summary>
            [XmlElement]
            public string EnterpriseName { get; set; }

            /// <summary>
            /// 物流交换代码
            /// </summary>
            [XmlElement]
            public string LogisticsExchangeCode { get; set; }

            /// <summary>
            /// 统计时间
            /// </summary>
            [XmlElement]
            public string StatisticDateTime { get; set; }

            /// <summary>
            /// 业务类型代码
            /// </summary>
            [XmlElement]
            public string BusinessTypeCode { get; set; }

            /// <summary>
            /// 企业批准号
            /// </summary>
            [XmlElement]
            public string EnterpriseNumber { get; set; }

            /// <summary>
            /// 订⻋次数
            /// </summary>
            [XmlElement]
            public string TradeCount { get; set; }

            /// <summary>
            /// 进出次数
            /// </summary>
            [XmlElement]
            public string VehicleInOutCount { get; set; }

            /// <summary>
            /// 补货单次数
            /// </summary>
            [XmlElement]
            public string GoodsSupplyIssueCount { get; set; }

            /// <summary>
            /// 订⻋统计信息
            /// </summary>
            [XmlElement]
            public Detail[] Detail { get; set; }
        }
    }
}
