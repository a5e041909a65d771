/*
 * Maps a pick-up order message for XmlSerializer. The root element is named Root and holds a
 * Header element and a Body element. Body carries the order's flat fields, nested records for the
 * consignor and consignee, repeated goods entries and repeated container entries; goods and
 * containers each have nested weight and volume records. Dates, codes and most quantities are
 * plain strings, so no formatting or parsing happens here and callers must supply the exact text.
 * Only IsReturn, MonetaryAmount, TotalNumberOfPackages and the decimal weights and item volume are
 * converted by the serializer.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 提货
    /// </summary>
    [XmlRoot("Root")]
    public class ConsignmentBillExhange
    {
        /// <summary>
        /// 基础属性
        /// </summary>
        [XmlElement]
        public Header Header { get; set; }

        /// <summary>
        /// 消息体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }

        /// <summary>
        /// The element is named Body because of the _Body property's [XmlElement("Body")], not
        /// because of the class name. Value-type members such as IsReturn and MonetaryAmount are
        /// always written, even when zero. Null strings, objects and arrays produce no element at
        /// all.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 委托代理运输订单单证号
            /// </summary>
            [XmlElement]
            public string ShippingNoteNumber { get; set; }

            /// <summary>
            /// 提货时间
            /// </summary>
            [XmlElement]
            public string ConsignmentDateTime { get; set; }

            /// <summary>
            /// 业务类型
            /// </summary>
            [XmlElement]
            public string BusinessTypeName { get; set; }

            /// <summary>
            /// 站点要求（业务衍生)
            /// </summary>
            [XmlElement]
            public string OperationRequirment { get; set; }

            /// <summary>
            /// 优先级代码
            /// </summary>
            [XmlElement]
            public string PriorityCode { get; set; }

            /// <summary>
            /// 优先级代码描述
            /// </summary>
            [XmlElement]
            public string PriorityDescription { get; set; }

            /// <summary>
            /// 货物取⾛⽅式代码
            /// </summary>
            [XmlElement]
            public string GoodsPickupMethodcode { get; set; }

            /// <summary>
            /// 货物取⾛⽅式代码描述（仓提、⻋提）
            /// </summary>
            [XmlElement]
            public string GoodsPickupMethodDescription { get; set; }

            /// <summary>
            /// 车辆运输类别代码
            /// </summary>
            [XmlElement]
            public string VehicleServiceTypeCode { get; set; }

            /// <summary>
            /// 发运人名称
            /// </summary>
            [XmlElement]
            public string Shipper { get; set; }

            /// <summary>
            /// 发运人代码
            /// </summary>
            [XmlElement]
            public string ShipperCode { get; set; }



            /// <summary>
            /// 托运⼈信息（业务衍生）
            /// </summary>
            [XmlElement("ConsignorInfo")]
            public ConsignorInfo _ConsignorInfo { get; set; }


            /// <summary>
            /// [XmlRoot] has no effect while ConsignorInfo is nested under Body, because the
            /// element name comes from the _ConsignorInfo property. Its untagged public properties
            /// still serialize as child elements named after each property.
            /// </summary>
            [XmlRoot]
            public class ConsignorInfo
            {
                /// <summary>
                /// 我司
                /// </summary>
                public string Consignor { get; set; }
                /// <summary>
                /// 我司
                /// </summary>
                public string ConsignorCode { get; set; }

                /// <summary>
                /// 联系人
                /// </summary>
                public string ContactName { get; set; }

                /// <summary>
                /// 电话
                /// </summary>
                public string TelephoneNumber { get; set; }

                /// <summary>
                /// 手机
                /// </summary>
                public string MobileTelephoneNumber { get; set; }

                /// <summary>
                /// 市名称
                /// </summary>
                public string CountrySubdivisionName { get; set; }

                /// <summary>
                /// 市代码
                /// </summary>
                public string CountrySubdivisionCode { get; set; }

                /// <summary>
                /// 装⻋地点 详细地址
                /// </summary>
                public string PlaceOfLoading { get; set; }
            }



            /// <summary>
            /// 要求装⻋期
            /// </summary>
            [XmlElement]
            public string ResquestedLoadingDateTime { get; set; }



            /// <summary>
            /// 收货⼈信息
            /// </summary>
            [XmlElement("ConsigneeInfo")]
            public ConsigneeInfo _ConsigneeInfo { get; set; }


            /// <summary>
            /// Built like ConsignorInfo, except that the party fields are Consignee and
            /// ConsigneeCode and the place field is GoodsReceiptPlace instead of PlaceOfLoading.
            /// </summary>
            [XmlRoot]
            public class ConsigneeInfo
            {
                /// <summary>
                /// These members carry no XML attributes, so each is written as an element with the
                /// property's own name, and renaming a property changes the XML it produces or
                /// accepts.
                /// </summary>
                public string Consignee { get; set; }
                public string ConsigneeCode { get; set; }

                public string ContactName { get; set; }

                public string TelephoneNumber { get; set; }

                public string MobileTelephoneNumber { get; set; }

                public string CountrySubdivisionName { get; set; }

                public string CountrySubdivisionCode { get; set; }

                public string GoodsReceiptPlace { get; set; }
            }


            /// <summary>
            /// 要求卸货期
            /// </summary>
            [XmlElement]
            public string RequestedUnloadedDate { get; set; }

            /// <summary>
            /// 是否退货 是：1 否：0
            /// </summary>
            [XmlElement]
            public int IsReturn { get; set; }

            /// <summary>
            /// 币种代码 如 人民币
            /// </summary>
            [XmlElement]
            public string PriceCurrencyCode { get; set; }

            /// <summary>
            /// 金额
            /// </summary>
            [XmlElement]
            public decimal MonetaryAmount { get; set; }

            /// <summary>
            /// 订单状态代码 全新
            /// </summary>
            [XmlElement]
            public string ShippingNoteStatusCode { get; set; }

            /// <summary>
            /// 原始单据号
            /// </summary>
            [XmlElement]
            public string OriginalDocumentNumber { get; set; }

            /// <summary>
            /// 货物⾃编号
            /// </summary>
            [XmlElement]
            public string GoodsSelfNumber { get; set; }

            /// <summary>
            /// 备注
            /// </summary>
            [XmlElement]
            public string Remark { get; set; }

            /// <summary>
            /// 口岸货物信息（业务衍生）
            /// </summary>
            [XmlElement("GoodsInfo")]
            public GoodInfo[] _GoodInfo { get; set; }
            /// <summary>
            /// The _GoodInfo array uses [XmlElement] rather than [XmlArray], so each GoodInfo
            /// becomes its own GoodsInfo element directly inside Body, with no wrapping list
            /// element. On reading, every GoodsInfo element is collected back into the array.
            /// TotalNumberOfPackages is an int, so non-numeric text in that element makes
            /// deserialization fail, while the other GoodInfo fields are strings and accept any
            /// text.
            /// </summary>
            [XmlRoot]
            public class GoodInfo
            {

                /// <summary>
                /// 件数
                /// </summary>
                [XmlElement]
                public string ArticleNumber { get; set; }

                /// <summary>
                /// 物料号
                /// </summary>
                [XmlElement]
                public string CargoHSNumber { get; set; }

                /// <summary>
                /// 货物名称
                /// </summary>
                [XmlElement]
                public string GoodsClassificationName { get; set; }

                /// <summary>
                /// 货物描述
                /// </summary>
                [XmlElement]
                public string DescriptionOfGoods { get; set; }

                /// <summary>
                /// 货物规格
                /// </summary>
                [XmlElement]
                public string GoodsSpecification { get; set; }

                /// <summary>
                /// ⼯单号
                /// </summary>
                [XmlElement]
                public string ArticleBatchNumber { get; set; }

                /// <summary>
                /// 货物件数
                /// </summary>
                [XmlElement]
                public int TotalNumberOfPackages { get; set; }

                /// <summary>
                /// 包装类型代码
                /// </summary>
                [XmlElement]
                public string PackageTypeCode { get; set; }

                /// <summary>
                /// 备注
                /// </summary>
                [XmlElement]
                public string Remark { get; set; }

                /// <summary>
                /// //物品毛重
                /// </summary>
                [XmlElement("ItemGrossWeight")]
                public ItemGrossWeight _ItemGrossWeight { get; set; }

                /// <summary>
                /// 物品体积
                /// </summary>
                [XmlElement("ItemVolume")]
                public ItemVolume _ItemVolume { get; set; }

                /// <summary>
                /// Written as the ItemGrossWeight element of a GoodsInfo entry. It holds a decimal
                /// weight and a unit code string; the decimal is always emitted, so an unset weight
                /// appears as 0.
                /// </summary>
                [XmlRoot]
                public class ItemGrossWeight
                {


                    /// <summary>
                    /// 物品毛重值
                    /// </summary>
                    public decimal GoodsItemGrossWeight { get; set; }

                    /// <summary>
                    /// ⻓度度量单位代码
                    /// </summary>
                    public string MeasurementUnitCode { get; set; }

                }
                /// <summary>
                /// Has the same shape as ItemGrossWeight but for volume: Cube is a decimal that is
                /// always emitted, paired with a unit code string.
                /// </summary>
                [XmlRoot]
                public class ItemVolume
                {

                    /// <summary>
                    /// 物品体积值
                    /// </summary>
                    public decimal Cube { get; set; }

                    /// <summary>
                    /// ⻓度度量单位代码
                    /// </summary>
                    public string MeasurementUnitCode { get; set; }
                }
            }

            /// <summary>
            /// 集装箱信息（业务衍生）
            /// </summary>
            [XmlElement("ContainerInfo")]
            public ContainerInfo[] _ContainerInfo { get; set; }
            /// <summary>
            /// Containers follow the goods pattern: each array item becomes a separate
            /// ContainerInfo element under Body. ContainerQuantity is a string, so the serializer
            /// does not check that it is numeric.
            /// </summary>
            [XmlRoot]
            public class ContainerInfo
            {

                /// <summary>
                /// 集装箱名称代码
                /// </summary>
                [XmlElement]
                public string TransportEquipmentName { get; set; }

                /// <summary>
                /// 箱⾃编号
                /// </summary>
                [XmlElement]
                public string ArticleNumber { get; set; }

                /// <summary>
                /// 集装箱数量
                /// </summary>
                [XmlElement]
                public string ContainerQuantity { get; set; }




                /// <summary>
                /// 集装箱总毛重值
                /// </summary>
                [XmlElement("ContainerGrossWeight")]
                public _ContainerGrossWeight ContainerGrossWeight { get; set; }
                /// <summary>
                /// Nested inside ContainerInfo. Its element is named ContainerGrossWeight by the
                /// property's attribute, and its decimal weight is always written, even when zero.
                /// </summary>
                [XmlRoot]
                public class _ContainerGrossWeight
                {
                    /// <summary>
                    /// 物品毛重值
                    /// </summary>
                    [XmlElement]
                    public decimal GoodsItemGrossWeight { get; set; }

                    /// <summary>
                    /// 长度度量单位代码
                    /// </summary>
                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }

                }


                /// <summary>
                /// 集装箱总体积值
                /// </summary>
                [XmlElement("ContainerVolume")]
                public _ContainerVolume ContainerVolume { get; set; }
                /// <summary>
                /// Unlike ItemVolume, Cube here is a string, so it is left out when null and passes
                /// through whatever text it holds; this record also adds a Remark element.
                /// </summary>
                [XmlRoot]
                public class _ContainerVolume
                {
                    /// <summary>
                    /// 体积值
                    /// </summary>
                    [XmlElement]
                    public string Cube { get; set; }

                    /// <summary>
                    /// ⻓度度量单位代码
                    /// </summary>
                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }

                    /// <summary>
                    /// 备注
                    /// </summary>
                    [XmlElement]
                    public string Remark { get; set; }
                }
            }
        }
    }
}
