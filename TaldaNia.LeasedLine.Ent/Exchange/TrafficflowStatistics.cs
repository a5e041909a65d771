/*
 * Describes the XML of a vehicle-flow statistics report for XmlSerializer: a Root element with a
 * Header and a Body. The Body names the enterprise and its exchange code and gives counts of
 * trades, vehicle movements and goods-supply postings with the counting time. It also lists any
 * number of Detail entries, each for one departure and destination pair with weight, volume,
 * container count, package count and time.
 */
using System.Xml.Serialization;
namespace TaldaNia.LeasedLine.Ent.Exchange
{
   /// <summary>
    /// 车流统计
   /// </summary>
    [XmlRoot("Root")]
    public class TrafficflowStatistics 
    {
        /// <summary>
        /// 头
        /// </summary>
        [XmlElement("Header")]
        public Header Header
        {
            get;
            set;
        }


        /// <summary>
        /// 详细实体
        /// </summary>
        public class Detail
        {
           
            [XmlElement]
            public string PlaceOfDepartureCode
            {
                get;
                set;
            }

            [XmlElement]
            public string DestinationCode
            {
                get;
                set;
            }

            /// <summary>
            /// Weight, volume and counts are strings, so values are written exactly as the caller
            /// formats them; nothing here parses or rounds them.
            /// </summary>
            [XmlElement]
            public string ConsignmentGrossWeight
            {
                get;
                set;
            }

            [XmlElement]
            public string Cube
            {
                get;
                set;
            }
            [XmlElement]
            public string ContainerQuantity
            {
                get;
                set;
            }
            [XmlElement]
            public string TotalNumberOfPackages
            {
                get;
                set;
            }
            [XmlElement]
            public string ConsignmentDateTime
            {
                get;
                set;
            }
        }


        /// <summary>
        /// 详细
        /// </summary>
        public class Body
        {
            [XmlElement]
            public string EnterpriseName
            {
                get;
                set;
            }
            [XmlElement]
            public string LogisticsExchangeCode
            {
                get;
                set;
            }
            [XmlElement]
            public string BusinessTypeCode
            {
                get;
                set;
            }
            [XmlElement]
            public string EnterpriseNumber
            {
                get;
                set;
            }
            [XmlElement]
            public string TradeCount
            {
                get;
                set;
            }
            [XmlElement]
            public string VehicleInOutCount
            {
                get;
                set;
            }
            [XmlElement]
            public string GoodsSupplyIssueCount
            {
                get;
                set;
            }
            [XmlElement]
            public string CountTime
            {
                get;
                set;
            }
            /// <summary>
            /// An array under XmlElement is written as repeated Detail elements directly inside
            /// Body, one per entry and without a wrapper; a null array writes none.
            /// </summary>
            [XmlElement]
            public Detail[] Detail
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Declared after the nested classes but still serialised as Body; the property is called
        /// _Body because the class already has a nested type named Body.
        /// </summary>
        [XmlElement("Body")]
        public Body _Body
        {
            get;
            set;
        }

    }
}
