/*
 * XML model of a consignment bill, serialized under a Root element as a Header3_1_1 header and a
 * Body. The Body mixes text fields with a nested consignor and consignee, repeated goods,
 * container and service entries, and one price block. Arrays marked XmlElement are flattened: each
 * item becomes a sibling element named by the attribute, with no wrapping list element, and a null
 * array writes nothing. Size is shared by container volumes and goods volumes. Fields typed int or
 * decimal are always written, as 0 when unset, while null strings and objects are omitted.
 */
using System;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    /// <summary>
    /// 承运单业务信息
    /// </summary>
    [Serializable]
    [XmlRoot("Root")]
    public class ConsignmentBillExhange3_1_1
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
        /// 运单内容
        /// </summary>
        [Serializable]
        public class Body
        {
            /// <summary>
            /// 托运单号
            /// </summary>
            [XmlElement]
            public string ShippingNoteNumber { get; set; }

            /// <summary>
            /// 原始单证号
            /// </summary>
            [XmlElement]
            public string OriginalDocumentNumber { get; set; }

            /// <summary>
            /// 托运日期
            /// </summary>
            [XmlElement]
            public string ConsignmentDateTime { get; set; }

            /// <summary>
            /// 业务类型名称
            /// </summary>
            [XmlElement]
            public string BusinessTypeName { get; set; }

            /// <summary>
            /// 作业要求
            /// </summary>
            [XmlElement]
            public string OperationRequirment { get; set; }

            /// <summary>
            /// 优先级代码
            /// </summary>
            [XmlElement]
            public string PriorityCode { get; set; }

            /// <summary>
            /// 优先级说明
            /// </summary>
            [XmlElement]
            public string PriorityDescription { get; set; }

            /// <summary>
            /// 取货方式编码
            /// </summary>
            [XmlElement]
            public string GoodsPickupMethodcode { get; set; }

            /// <summary>
            /// 取货方式说明
            /// </summary>
            [XmlElement]
            public string GoodsPickupMethodDescription { get; set; }

            /// <summary>
            /// 运输服务类型编码
            /// </summary>
            [XmlElement]
            public string VehicleServiceTypeCode { get; set; }

            /// <summary>
            /// 运输工具类型编码
            /// </summary>
            [XmlElement]
            public string TransportMeansTypeCode { get; set; }

            /// <summary>
            /// 发货人
            /// </summary>
            [XmlElement]
            public string Shipper { get; set; }

            /// <summary>
            /// 发货会员编码
            /// </summary>
            [XmlElement]
            public string ShipperCode { get; set; }

            /// <summary>
            /// 会员类别
            /// </summary>
            [XmlElement]
            public string MemberType { get; set; }

            /// <summary>
            /// 交货条款说明
            /// </summary>
            [XmlElement]
            public string DeliveryOrTransportTermsDescription { get; set; }

            /// <summary>
            /// 托运方详细信息
            /// </summary>
            [XmlElement("ConsignorInfo")]
            public ConsignorInfo _ConsignorInfo { get; set; }

            /// <summary>
            /// 要求装货日期
            /// </summary>
            [XmlElement]
            public string ResquestedLoadingDateTime { get; set; }

            /// <summary>
            /// 收货方详细信息
            /// </summary>
            [XmlElement("ConsigneeInfo")]
            public ConsigneeInfo _ConsigneeInfo { get; set; }

            /// <summary>
            /// 要求卸货日期
            /// </summary>
            [XmlElement]
            public string RequestedUnloadedDate { get; set; }
            /// <summary>
            /// 是否回单
            /// </summary>
            [XmlElement]
            public int IsReturn { get; set; }

            /// <summary>
            /// 说明单价的货币代码
            /// </summary>
            [XmlElement]
            public string PriceCurrencyCode { get; set; }

            /// <summary>
            /// 货币值
            /// </summary>
            [XmlElement]
            public decimal MonetaryAmount { get; set; }

            /// <summary>
            /// 承运单状态编码
            /// </summary>
            [XmlElement]
            public string ShippingNoteStatusCode { get; set; }

            /// <summary>
            /// 货主编号
            /// </summary>
            [XmlElement]
            public string GoodsSelfNumber { get; set; }

            /// <summary>
            /// 备注
            /// </summary>
            [XmlElement]
            public string Remark { get; set; }

            /// <summary>
            /// 自由文本
            /// </summary>
            [XmlElement]
            public string FreeText { get; set; }

            /// <summary>
            /// 用于传现场提货后，填入的货物信息
            /// </summary>
            [XmlElement("GoodsInfo")]
            public GoodInfo[] _GoodInfo { get; set; }

            /// <summary>
            /// 用于长途时，填入的货物信息
            /// </summary>
            [XmlElement("ContainerInfo")]
            public ContainerInfo[] _ContainerInfo { get; set; }

            /// <summary>
            /// 该运单服务信息
            /// </summary>
            [XmlElement("Service")]
            public Service[] _Service { get; set; }

            /// <summary>
            /// 价格信息
            /// </summary>
            [XmlElement("PriceInfo")]
            public PriceInfo _PriceInfo { get; set; }

            /// <summary>
            /// Three decimal dimensions plus a unit code. XmlSerializer writes decimals in
            /// culture-invariant form and fails deserialization on non-numeric text. This XmlRoot,
            /// like those on the other nested classes, applies only when the class is serialized on
            /// its own. As a member, the element name comes from the property's XmlElement, which
            /// is Size in both uses.
            /// </summary>
            [Serializable]
            [XmlRoot]
            public class Size
            {
                [XmlElement]
                public decimal Length { get; set; }

                [XmlElement]
                public decimal Width { get; set; }

                [XmlElement]
                public decimal HeightMeasure { get; set; }

                /// <summary>
                /// A single unit code is carried for all three dimensions, and nothing here
                /// converts between units.
                /// </summary>
                [XmlElement]
                public string MeasurementUnitCode { get; set; }
            }

            /// <summary>
            /// Carries no XmlElement attributes, yet XmlSerializer still writes each public
            /// read/write property as a child element named after the property. The resulting XML
            /// therefore looks the same as for the attributed classes.
            /// </summary>
            [XmlRoot]
            public class ConsignorInfo
            {
                /// <summary>
                /// Written as a Consignor child element like every other property here, and dropped
                /// from the XML when null.
                /// </summary>
                public string Consignor { get; set; }

                public string ConsignorCode { get; set; }

                public string ContactName { get; set; }

                public string TelephoneNumber { get; set; }

                public string MobileTelephoneNumber { get; set; }

                public string CountrySubdivisionName { get; set; }

                public string CountrySubdivisionCode { get; set; }

                /// <summary>
                /// Apart from the party name and code, PlaceOfLoading is the only property that
                /// differs from ConsigneeInfo, which has GoodsReceiptPlace in its place.
                /// </summary>
                public string PlaceOfLoading { get; set; }

                public string PostalIdentificationCode { get; set; }

                public string FreightTransportStationCode { get; set; }

                public string FreightTransportStationName { get; set; }
            }

            /// <summary>
            /// Mirror of ConsignorInfo for the receiving side. It is also unattributed and
            /// serialized by property name.
            /// </summary>
            [XmlRoot]
            public class ConsigneeInfo
            {
                public string Consignee { get; set; }

                public string ConsigneeCode { get; set; }

                public string ContactName { get; set; }

                public string TelephoneNumber { get; set; }

                public string MobileTelephoneNumber { get; set; }

                public string CountrySubdivisionName { get; set; }

                public string CountrySubdivisionCode { get; set; }

                public string GoodsReceiptPlace { get; set; }

                public string PostalIdentificationCode { get; set; }

                public string FreightTransportStationCode { get; set; }

                public string FreightTransportStationName { get; set; }
            }

            /// <summary>
            /// Container entry written as a ContainerInfo element. Its weight and volume arrays are
            /// flattened the same way, so two weights appear as two ContainerGrossWeight elements
            /// directly inside ContainerInfo.
            /// </summary>
            [XmlRoot]
            public class ContainerInfo
            {
                [XmlElement]
                public string TransportEquipmentName { get; set; }

                [XmlElement]
                public string ArticleNumber { get; set; }

                /// <summary>
                /// ContainerQuantity is text, unlike GoodInfo's int package count, so it is omitted
                /// when null rather than written as 0.
                /// </summary>
                [XmlElement]
                public string ContainerQuantity { get; set; }

                /// <summary>
                /// The element name comes from the property, not from the underscore-prefixed type
                /// name, which never appears in the XML.
                /// </summary>
                [XmlElement]
                public _ContainerGrossWeight[] ContainerGrossWeight { get; set; }

                [XmlElement]
                public _ContainerVolume[] ContainerVolume { get; set; }

                [XmlElement]
                public string Remark { get; set; }

                [XmlRoot]
                public class _ContainerGrossWeight
                {
                    [XmlElement]
                    public decimal GoodsItemGrossWeight { get; set; }

                    /// <summary>
                    /// Each array item carries its own unit code, so weights within one container
                    /// can use different units, and nothing reconciles them.
                    /// </summary>
                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }
                }

                /// <summary>
                /// Cube is a string here but a decimal in ItemVolume. An unset container cube is
                /// therefore omitted, while an unset goods cube is written as 0.
                /// </summary>
                [XmlRoot]
                public class _ContainerVolume
                {
                    [XmlElement]
                    public string Cube { get; set; }

                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }

                    /// <summary>
                    /// Reuses the Size class from Body level, so any change to Size alters this
                    /// shape and ItemVolume's together.
                    /// </summary>
                    [XmlElement("Size")]
                    public Size _Size { get; set; }
                }
            }

            /// <summary>
            /// One goods line, written once per array item as a GoodsInfo element.
            /// TotalNumberOfPackages is an int and is always written. The weight, volume and
            /// manufacturer objects are each optional and disappear from the XML when null.
            /// </summary>
            [XmlRoot]
            public class GoodInfo
            {
                /// <summary>
                /// 货物编码
                /// </summary>
                [XmlElement]
                public string ArticleNumber { get; set; }

                /// <summary>
                /// 海关商品编码
                /// </summary>
                [XmlElement]
                public string CargoHSNumber { get; set; }

                /// <summary>
                /// 货物类别名称
                /// </summary>
                [XmlElement]
                public string GoodsClassificationName { get; set; }

                /// <summary>
                /// 货物信息描述
                /// </summary>
                [XmlElement]
                public string DescriptionOfGoods { get; set; }

                /// <summary>
                /// 货物规格
                /// </summary>
                [XmlElement]
                public string GoodsSpecification { get; set; }

                /// <summary>
                /// 货物批次号
                /// </summary>
                [XmlElement]
                public string ArticleBatchNumber { get; set; }

                /// <summary>
                /// 质保期
                /// </summary>
                [XmlElement]
                public string QualityAssuranceDate { get; set; }

                /// <summary>
                /// 总件数
                /// </summary>
                [XmlElement]
                public int TotalNumberOfPackages { get; set; }

                /// <summary>
                /// 包装类型代码
                /// </summary>
                [XmlElement]
                public string PackageTypeCode { get; set; }

                /// <summary>
                /// 货物所属人
                /// </summary>
                [XmlElement]
                public string GoodsOwner { get; set; }

                /// <summary>
                /// 备注
                /// </summary>
                [XmlElement]
                public string Remark { get; set; }

                /// <summary>
                /// 货物重量信息
                /// </summary>
                [XmlElement("ItemGrossWeight")]
                public ItemGrossWeight _ItemGrossWeight { get; set; }

                /// <summary>
                /// 货物体积信息
                /// </summary>
                [XmlElement("ItemVolume")]
                public ItemVolume _ItemVolume { get; set; }

                /// <summary>
                /// 生产厂家信息
                /// </summary>
                [XmlElement("ManufacturerInfo")]
                public ManufacturerInfo _ManufacturerInfo { get; set; }

                /// <summary>
                /// Weight as a decimal with its unit code. Neither value is converted or
                /// range-checked, so a negative weight passes through unchanged.
                /// </summary>
                [XmlRoot]
                public class ItemGrossWeight
                {
                    /// <summary>
                    /// 货物重量
                    /// </summary>
                    [XmlElement]
                    public decimal GoodsItemGrossWeight { get; set; }

                    /// <summary>
                    /// 度量衡单位代码
                    /// </summary>
                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }
                }

                /// <summary>
                /// Same shape as _ContainerVolume but with a decimal Cube. Size adds optional
                /// dimensions alongside the cube, and nothing checks that the two agree.
                /// </summary>
                [XmlRoot]
                public class ItemVolume
                {
                    [XmlElement]
                    public decimal Cube { get; set; }

                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }

                    [XmlElement("Size")]
                    public Size _Size { get; set; }
                }

                /// <summary>
                /// Two text fields, each left out of the XML when null.
                /// </summary>
                [XmlRoot]
                public class ManufacturerInfo
                {
                    [XmlElement]
                    public string EnterpriseName { get; set; }

                    [XmlElement]
                    public string PlaceOrLocation { get; set; }
                }
            }

            /// <summary>
            /// Each Service item becomes one Service element directly in Body, pairing a
            /// requirement code with free text.
            /// </summary>
            [XmlRoot]
            public class Service
            {
                [XmlElement]
                public string ServiceRequirementCode { get; set; }

                [XmlElement]
                public string FreeText { get; set; }
            }

            /// <summary>
            /// Single optional price block. TotalMonetaryAmount is set on its own; this class does
            /// not compute it from the PriceDetail amounts.
            /// </summary>
            [XmlRoot]
            public class PriceInfo
            {
                /// <summary>
                /// A decimal, so it is written as 0 even when never set.
                /// </summary>
                [XmlElement]
                public decimal TotalMonetaryAmount { get; set; }

                [XmlElement]
                public string PriceCurrencyCode { get; set; }

                [XmlElement]
                public string PaymentArrangementCode { get; set; }

                /// <summary>
                /// Flattened like the other arrays: each detail is a PriceDetail element placed
                /// directly inside PriceInfo.
                /// </summary>
                [XmlElement("PriceDetail")]
                public PriceDetail[] _PriceDetail { get; set; }

                /// <summary>
                /// FreightAndCharges is text, while MonetaryAmount is a decimal that is always
                /// written. PriceCurrencyCode repeats at detail level, and nothing checks it
                /// against the block's own currency code.
                /// </summary>
                [XmlRoot]
                public class PriceDetail
                {
                    [XmlElement]
                    public string FreightAndCharges { get; set; }

                    [XmlElement]
                    public string FreightAndChargesIdentification { get; set; }

                    [XmlElement]
                    public string PriceCurrencyCode { get; set; }

                    [XmlElement]
                    public decimal MonetaryAmount { get; set; }

                    [XmlElement]
                    public string Remark { get; set; }
                }
            }
        }
    }
}
