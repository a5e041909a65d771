/*
 * Describes the XML of a consignment-bill receipt for XmlSerializer: XmlRoot renames the root
 * element to Root, which holds a Header and a Body. The Body gives the exchange instruction code,
 * the sender's own bill number, a status code and free text. These are followed by one consignee
 * section, any number of goods lines, and freight and collected-payment amounts. Nested classes
 * define each section's elements, and properties without an attribute are written under their own
 * names. Only ConsigneeInfo converts a value, turning the receipt time between text and DateTime.
 */
using System;

using System.Xml.Serialization;
namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    ///  运单回执记录
    /// </summary>
    [XmlRoot("Root")]
    public class ConsignmentBillBackList
    {
        /// <summary>
        /// Carries no XmlElement attribute, so XmlSerializer names the element after the property,
        /// Header.
        /// </summary>
        public Header Header
        {//头
            get;
            set;
        }

        /// <summary>
        /// 表体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body
        {
            // The property is called _Body because a class cannot hold both a member and a nested
            // type named Body; the XmlElement attribute above still writes the element as Body.
            get;
            set;
        }

        /// <summary>
        ///  Body
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 货运交易指令代码 
            /// </summary>
            public string ShippingNoteNumber
            {
                get;
                set;
            }


            /// <summary>
            /// 贵企业的运单号
            /// </summary>
            public string OriginalDocumentNumber
            {
                get;
                set;
            }


            /// <summary>
            /// 01:交付对方
            /// 99: 拒单
            /// </summary>
            public string ShippingNoteStatusCode
            {
                // Kept as text, so the two-digit codes keep their leading zero.
                get;
                set;
            }

            /// <summary>
            /// 回执备注
            /// </summary>
            public string FreeText
            {
                get;
                set;
            }

            /// <summary>
            /// A single consignee section. When the property is null, XmlSerializer writes no
            /// ConsigneeInfo element, and reading XML without one leaves it null.
            /// </summary>
            [XmlElement("ConsigneeInfo")]
            public ConsigneeInfo _ConsigneeInfo
            {
                get;
                set;
            }

            /// <summary>
            /// Applied to an array, XmlElement writes each item as its own GoodsInfo element
            /// directly inside Body, with no wrapping list element; two goods lines give two
            /// sibling GoodsInfo elements.
            /// </summary>
            [XmlElement("GoodsInfo")]
            public GoodsInfo[] _GoodsInfo
            {
                get;
                set;
            }

            /// <summary>
            /// FreightCharges and CollectingFees have identical members, a currency code and an
            /// amount; only the element name tells freight from collected payment.
            /// </summary>
            [XmlElement("FreightCharges")]
            public FreightCharges _FreightCharges
            {
                get;
                set;
            }

            [XmlElement("CollectingFees")]
            public CollectingFees _CollectingFees
            {
                get;
                set;
            }

            /// <summary>
            /// Separate from FreeText; with no attribute it is written as a Remark element.
            /// </summary>
            public string Remark
            {
                get;
                set;
            }


            /// <summary>
            /// 回执单位信息
            /// </summary>
            public class ConsigneeInfo
            {
                /// <summary>
                /// XmlSerializer ignores this private field and goes through the public string
                /// property, so the date travels as formatted text while the class holds a
                /// DateTime.
                /// </summary>
                private DateTime goodsReceiptDateTime;
                /// <summary>
                /// 收货时间  2012-07-11 T15:33:47
                /// </summary>
                public string GoodsReceiptDateTime
                {
                    get
                    {
                        // Serialised through the ToString(bool) extension in Exchange.Ext;
                        // an unset field gives DateTime.MinValue.
                        return goodsReceiptDateTime.ToString(true);
                    }
                    set
                    {
                        // Text is converted by the ToDateTime extension on string, and the getter
                        // formats the stored DateTime again, so reading back need not return the
                        // exact text that was set.
                        goodsReceiptDateTime = value.ToDateTime();
                    }
                }


                /// <summary>
                /// 收货地址
                /// </summary>
                public string GoodsReceiptPlace
                {
                    get;
                    set;
                }


                /// <summary>
                /// 番地与门牌号码或者P.O.box
                ///  
                /// </summary>
                public string StreetAndNumberOrPOBox
                {
                    get;
                    set;
                }

                /// <summary>
                /// 企业名称
                ///  
                /// </summary>
                public string Consignee
                {
                    get;
                    set;
                }

                /// <summary>
                /// 收货人姓名
                /// </summary>
                public string ContactName
                {
                    get;
                    set;
                }

                /// <summary>
                /// 电话号码
                /// </summary>
                public string TelephoneNumber
                {
                    get;
                    set;
                }

                /// <summary>
                /// 传真号码
                ///  
                /// </summary>
                public string FaxNumber
                {
                    get;
                    set;
                }

                /// <summary>
                /// 身份证件号码  说可以不传
                ///  
                /// </summary>
                public string IdentityDocumentNumber
                {
                    // A null value drops the element from the written XML, which is how this
                    // optional number is left out.
                    get;
                    set;
                }

                /// <summary>
                /// 收货人身份证件类型代码 
                ///  
                /// </summary>
                public string PersonalIdentityDocumentTypeCode
                {
                    get;
                    set;
                }

                /// <summary>
                /// 签名方式代码   不能少
                ///  
                /// </summary>
                public string SignModeCode
                {
                    // Because a null string is omitted on output, this must be set before
                    // serialising.
                    get;
                    set;
                }
            }



            /// <summary>
            /// 货物信息
            /// </summary>
            public class GoodsInfo
            {
                /// <summary>
                /// M1 货物代码 
                /// </summary>
                public string ArticleNumber
                {
                    get;
                    set;
                }

                /// <summary>
                /// M17 HS编码
                ///  
                /// </summary>
                public string CargoHSNumber
                {
                    get;
                    set;
                }

                /// <summary>
                /// 货物种类名称
                /// </summary>
                public string GoodsClassificationName
                {
                    get;
                    set;
                }

                /// <summary>
                /// 货物名称
                /// </summary>
                public string DescriptionOfGoods
                {
                    get;
                    set;
                }

                /// <summary>
                /// 货物规格
                /// </summary>
                public string GoodsSpecification
                {
                    get;
                    set;
                }

                /// <summary>
                /// 货物批次号
                ///  
                /// </summary>
                public string ArticleBatchNumber
                {
                    get;
                    set;
                }

                /// <summary>
                /// 包装类型代码
                ///  
                /// </summary>
                public string PackageTypeCode
                {
                    get;
                    set;
                }

                /// <summary>
                /// 包装数量
                ///  
                /// </summary>
                public int PackageQuantity
                {
                    get;
                    set;
                }

                /// <summary>
                /// 件数
                /// </summary>
                public int PackagesNumber
                {
                    // The int counts are value types, so XmlSerializer always writes them; an
                    // unset count goes out as 0 and a missing element reads back as 0.
                    get;
                    set;
                }

                /// <summary>
                /// 破损件数
                /// </summary>
                public int DamagePackagesNumber
                {
                    // Damaged, rejected and missing counts are independent fields; nothing here
                    // checks them against PackagesNumber.
                    get;
                    set;
                }

                /// <summary>
                /// 拒收件数
                /// </summary>
                public int RejectPackagesNumber
                {
                    get;
                    set;
                }

                /// <summary>
                /// 丢失件数
                /// </summary>
                public int MissingPackagesNumber
                {
                    get;
                    set;
                }
            }



            /// <summary>
            /// 运费
            /// </summary>
            public class FreightCharges
            {
                /// <summary>
                /// 货币代码
                /// </summary>
                public string PriceCurrencyCode
                {
                    get;
                    set;
                }

                /// <summary>
                /// 货币总值
                /// </summary>
                public decimal MonetaryAmount
                {
                    // A decimal amount is always written, as 0 when unset, unlike the currency
                    // code, which is left out when null.
                    get;
                    set;
                }
            }


            /// <summary>
            /// 代收货款
            /// </summary>
            public class CollectingFees
            {
                /// <summary>
                /// 货币代码
                /// </summary>
                public string PriceCurrencyCode
                {
                    get;
                    set;
                }
                /// <summary>
                /// 货币总值
                /// </summary>
                public decimal MonetaryAmount
                {
                    get;
                    set;
                }
            }
        }
    }
}
