/*
 * XML shape for exchanging one goods waybill: a Header element and a Body element under a root
 * named Root, mapped by XmlSerializer. Body holds the goods, route, operator and contact fields as
 * plain strings. Volume and weight sit in small nested types that pair the value with a unit code.
 * Because every value is a string, numbers and dates are written exactly as the caller formatted
 * them and are not checked when read.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 货运单数据交换模型类
    /// </summary>
    [XmlRoot("Root")]
    public class GoodsUpload
    {
        /// <summary>
        /// Uses Header3_1_1 from the _3_1_1 namespace, written as the Header element.
        /// </summary>
        [XmlElement("Header")]
        public _3_1_1.Header3_1_1 Header { get; set; }
        /// <summary>
        /// The property is named _Body, but the attribute fixes the element name to Body, so
        /// renaming the property does not change the XML.
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }
        /// <summary>
        /// Pairs the volume text with its unit code; the value is not parsed, so it is written
        /// exactly as supplied.
        /// </summary>
        public class TotalVolume
        {
            /// <summary>
            /// 体积
            /// </summary>
            [XmlElement]
            public string ConsignmentCube { get; set; }
            /// <summary>
            /// 单位代码
            /// </summary>
            [XmlElement]
            public string MeasurementUnitCode { get; set; }
        }
        /// <summary>
        /// Same pattern for weight: the weight text and its unit code travel together inside a
        /// GrossWeight element.
        /// </summary>
        public class GrossWeight
        {
            /// <summary>
            /// 重量
            /// </summary>
            [XmlElement]
            public string GoodsItemGrossWeight { get; set; }

            /// <summary>
            /// 重量单位
            /// </summary>
            [XmlElement]
            public string MeasurementUnitCode { get; set; }
        }
        /// <summary>
        /// XmlSerializer leaves out elements whose string or nested object is null. Unset fields
        /// are therefore missing from the output rather than written as empty elements.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 操作人的ID
            /// </summary>
            [XmlElement]
            public string UserName { get; set; }
            /// <summary>
            /// 操作人的姓名
            /// </summary>
            [XmlElement]
            public string IssuerName { get; set; }
            /// <summary>
            /// 起始营业部
            /// </summary>
            [XmlElement]
            public string PlaceOfDeparture { get; set; }
            /// <summary>
            /// 终止营业部
            /// </summary>
            [XmlElement]
            public string Destination { get; set; }
            /// <summary>
            /// 商品名称
            /// </summary>
            [XmlElement]
            public string DescriptionOfGoods { get; set; }
            /// <summary>
            /// 商品规格
            /// </summary>
            [XmlElement]
            public string GoodsSpecification { get; set; }
            /// <summary>
            /// 包装类型
            /// </summary>
            [XmlElement]
            public string PackageType { get; set; }
            /// <summary>
            /// 件数
            /// </summary>
            [XmlElement]
            public string TotalNumberOfPackages { get; set; }
            /// <summary>
            /// 货物体积
            /// </summary>
            [XmlElement]
            public TotalVolume TotalVolume { get; set; }
            /// <summary>
            /// 物品的重量
            /// </summary>
            [XmlElement]
            public GrossWeight GrossWeight { get; set; }
            /// <summary>
            /// 预计到达营业部时间
            /// </summary>
            [XmlElement]
            public  string EventEffectiveEndDateTime { get; set; }
            /// <summary>
            /// 运单起航时间
            /// </summary>
            [XmlElement]
            public string IssueDate { get; set; }
            /// <summary>
            /// NET接入方式
            /// </summary>
            [XmlElement]
            public string LogisticsExchangeCode { get; set; }
            /// <summary>
            /// 备注
            /// </summary>
            [XmlElement]
            public string FreeText { get; set; }
            /// <summary>
            /// 本公司的NET接入地址
            /// </summary>
            [XmlElement]
            public string NetAccessAddress { get; set; }
            /// <summary>
            /// 货车单接入方式描述
            /// </summary>
            [XmlElement]
            public string VehicleRequireDescription { get; set; }
            /// <summary>
            /// 起始营业部的公司名称
            /// </summary>
            [XmlElement]
            public string EnterpriseName { get; set; }
            /// <summary>
            /// 起始营业部的联系人
            /// </summary>
            [XmlElement]
            public string ContactName { get; set; }
            /// <summary>
            /// 起始营业部的公司业务电话
            /// </summary>
            [XmlElement]
            public string TelephoneNumber { get; set; }
            /// <summary>
            /// 备注
            /// </summary>
            [XmlElement]
            public string ConsignmentTariffText { get; set; }
        }
    }
}
