/*
 * XML shape for dispatching a vehicle with a consignment list, mapped by XmlSerializer under a
 * root named Root with Header and Body elements. Body names the job order, vehicle and plate type,
 * transport mode, loading and unloading places and requested dates, one driver, and repeated goods
 * lines. Each goods line nests a weight and a volume, both decimal values with a unit code.
 * Package counts and dates stay as strings.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    /// <summary>
    /// 清单发车数据交换模型类
    /// </summary>
    [XmlRoot("Root")]
    public class ConsignmentSendCar3_1_1
    {
        /// <summary>
        /// Header3_1_1 is written as the Header element.
        /// </summary>
        [XmlElement("Header")]
        public Header3_1_1 Header { get; set; }
        /// <summary>
        /// Element name fixed to Body; the property itself is named _Body.
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }
        /// <summary>
        /// XmlRoot on a nested type matters only when that type is serialized on its own as the
        /// root. Used as a property here, its element name comes from the property's XmlElement
        /// attribute.
        /// </summary>
        [XmlRoot]
        public class Body
        {
            #region 公共节点
            /// <summary>
            /// 发车清单号
            /// </summary>
            [XmlElement]
            public string JobOrderNumber { get; set; }
            /// <summary>
            /// 车牌号
            /// </summary>
            [XmlElement]
            public string VehicleNumber { get; set; }
            /// <summary>
            /// 车牌类型代码
            /// </summary>
            [XmlElement]
            public string LicensePlateTypeCode { get; set; }
            /// <summary>
            /// 运输模式名代码
            /// </summary>
            [XmlElement]
            public string TransportModeNameCode { get; set; }
            /// <summary>
            /// 起运地装车场
            /// </summary>
            [XmlElement]
            public string PlaceOfLoading { get; set; }
            /// <summary>
            /// 要求装车日期
            /// </summary>
            [XmlElement]
            public string ResquestedLoadingDateTime { get; set; }
            /// <summary>
            /// 目的地卸车场
            /// </summary>
            [XmlElement]
            public string PlaceOfDischarge { get; set; }
            /// <summary>
            /// 要求卸车日期
            /// </summary>
            [XmlElement]
            public string RequestedUnloadedDate { get; set; }

            /// <summary>
            /// A single Driver element; the property name DriverValue never appears in the XML.
            /// </summary>
            [XmlElement("Driver")]
            public Driver DriverValue { get; set; }
            [XmlRoot]
            public class Driver
            {
                /// <summary>
                /// 司机名称
                /// </summary>
                [XmlElement]
                public string ContactName { get; set; }
                /// <summary>
                /// 司机身份证
                /// </summary>
                [XmlElement]
                public string IdentityDocumentNumber { get; set; }
                /// <summary>
                /// 电话
                /// </summary>
                [XmlElement]
                public string TelephoneNumber { get; set; }
            }

            /// <summary>
            /// Written as repeated GoodsInfo elements directly in Body with no wrapper element;
            /// null gives no goods elements.
            /// </summary>
            [XmlElement("GoodsInfo")]
            public GoodsInfo[] GoodsInfoValue { get; set; }
            [XmlRoot]
            public class GoodsInfo
            {
                /// <summary>
                /// 业务通知单
                /// </summary>
                [XmlElement]
                public string ShippingNoteNumber { get; set; }
                /// <summary>
                /// 原始凭证号
                /// </summary>
                [XmlElement]
                public string OriginalDocumentNumber { get; set; }
                /// <summary>
                /// 商品条形码
                /// </summary>
                [XmlElement]
                public string ArticleNumber { get; set; }
                /// <summary>
                /// 海关编码
                /// </summary>
                [XmlElement]
                public string CargoHSNumber { get; set; }
                /// <summary>
                /// 商品品名
                /// </summary>
                [XmlElement]
                public string GoodsClassficationName { get; set; }
                /// <summary>
                /// 商品描述
                /// </summary>
                [XmlElement]
                public string DescriptionOfGoods { get; set; }
                /// <summary>
                /// 商品规格
                /// </summary>
                [XmlElement]
                public string GoodsSpecification { get; set; }
                /// <summary>
                /// 商品批号
                /// </summary>
                [XmlElement]
                public string ArticleBatchNumber { get; set; }
                /// <summary>
                /// 商品件数
                /// </summary>
                [XmlElement]
                public string TotalNumberOfPackages { get; set; }
                /// <summary>
                /// 商品包装型
                /// </summary>
                [XmlElement]
                public string PackageTypeCode { get; set; }
                /// <summary>
                /// 商品所属方
                /// </summary>
                [XmlElement]
                public string GoodsOwner { get; set; }
                /// <summary>
                /// 备注
                /// </summary>
                [XmlElement]
                public string Remark { get; set; }

                /// <summary>
                /// The element tag is ItemGrossweight with a lower-case w, unlike the type name
                /// ItemGrossWeight. XML names are case sensitive, so this exact spelling is what is
                /// written and matched on read.
                /// </summary>
                [XmlElement("ItemGrossweight")]
                public ItemGrossWeight ItemGrossweightValue { get; set; }
                /// <summary>
                /// Weight is a decimal here, so XmlSerializer writes it in invariant format and
                /// needs numeric text when reading; the GoodsUpload weight is a plain string
                /// instead.
                /// </summary>
                [XmlRoot]
                public class ItemGrossWeight
                {
                    /// <summary>
                    /// 物品重量
                    /// </summary>
                    [XmlElement]
                    public decimal GoodsItemGrossWeight { get; set; }
                    /// <summary>
                    /// 重量单位
                    /// </summary>
                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }
                }

                /// <summary>
                /// Volume element named ItemVolume, matching its type name.
                /// </summary>
                [XmlElement("ItemVolume")]
                public ItemVolume ItemVolumeValue { get; set; }
                /// <summary>
                /// Cube is a decimal and is therefore always emitted, as 0 if unset; only the unit
                /// code is omitted when null.
                /// </summary>
                [XmlRoot]
                public class ItemVolume
                {
                    /// <summary>
                    /// 物品体积
                    /// </summary>
                    [XmlElement]
                    public decimal Cube { get; set; }
                    /// <summary>
                    /// 体积单位
                    /// </summary>
                    [XmlElement]
                    public string MeasurementUnitCode { get; set; }
                }
            }
            #endregion
        }
    }
}
