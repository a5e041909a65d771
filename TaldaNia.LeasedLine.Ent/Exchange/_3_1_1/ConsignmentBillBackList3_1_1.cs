/*
 * XML shape for a signed-receipt report on one shipping note, mapped by XmlSerializer under a root
 * named Root. Body carries the note and original document numbers, a status code, and repeated
 * consignee blocks, each with repeated goods lines and package counts. It also carries freight and
 * collection amounts. The consignee receipt time is exposed to XML as a string but stored as a
 * DateTime, converted by extension methods on each read and write.
 */
using System;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
   [XmlRoot("Root")]
    public class ConsignmentBillBackList3_1_1
    {
       /// <summary>
       /// No XmlElement attribute, so the element name defaults to the property name Header.
       /// </summary>
       public Header Header { get; set; }

       /// <summary>
       /// Element name fixed to Body despite the property name _Body.
       /// </summary>
       [XmlElement("Body")]
       public Body _Body { get; set; }

       public class Body
       {
           /// <summary>
           /// 业务通知单
           /// </summary>
           public string ShippingNoteNumber { get; set; }
           /// <summary>
           /// 原始凭证号
           /// </summary>
           public string OriginalDocumentNumber { get; set; }
           /// <summary>
           /// 运单状态代码
           /// </summary>
           public string ShippingNoteStatusCode { get; set; }

           public string FreeText { get; set; }

           /// <summary>
           /// An array marked with XmlElement is written as repeated ConsigneeInfo elements
           /// directly inside Body, with no wrapping element; a null or empty array produces none.
           /// </summary>
           [XmlElement("ConsigneeInfo")]
           public ConsigneeInfo[] _ConsigneeInfo { get; set; }

           /// <summary>
           /// A single FreightCharges element; its MonetaryAmount is a decimal, so it is always
           /// written, as 0 when unset.
           /// </summary>
           [XmlElement("FreightCharges")]
           public FreightCharges _FreightCharges { get; set; }

           /// <summary>
           /// Same shape as FreightCharges, used for the collected-payment amount.
           /// </summary>
           [XmlElement("CollectingFees")]
           public CollectingFees _CollectingFees { get; set; }

           /// <summary>
           /// 备注
           /// </summary>
           public string Remark { get; set; }
           public class ConsigneeInfo
           {
               /// <summary>
               /// Holds the converted receipt time; the string property below is the only way XML
               /// reaches it. Until it is set it is default(DateTime), and the getter then formats
               /// that default value.
               /// </summary>
               private DateTime goodsReceiptDateTime;
               /// <summary>
               /// 签收日期时间
               /// </summary>
               public string GoodsReceiptDateTime
               {
                   get
                   {
                       // Formats through the ToString(bool) extension on every read, so the XML
                       // text is whatever that conversion yields for the stored value.
                       return goodsReceiptDateTime.ToString(true);
                   }
                   set
                   {
                       // XmlSerializer calls this setter during deserialization, so the incoming
                       // text is kept only in its converted DateTime form and the original text is
                       // not preserved.
                       goodsReceiptDateTime = value.ToDateTime();
                   }
               }

               /// <summary>
               /// 签收地点
               /// </summary>
               public string GoodsReceiptPlace { get; set; }
               /// <summary>
               /// 街道地点
               /// </summary>
               public string StreetAndNumberOrPOBox { get; set; }
               /// <summary>
               /// 收货人
               /// </summary>
               public string Consignee { get; set; }
               /// <summary>
               /// 收货人地方编码
               /// </summary>
               public string ConsigneeCode { get; set; }
               /// <summary>
               /// 签字人
               /// </summary>
               public string ContactName { get; set; }
               /// <summary>
               /// 签字人联系电话
               /// </summary>
               public string TelephoneNumber { get; set; }
               /// <summary>
               /// 签字人传真
               /// </summary>
               public string FaxNumber { get; set; }
               /// <summary>
               /// 身份证号
               /// </summary>
               public string IdentityDocumentNumber { get; set; }
               /// <summary>
               /// 证件类型
               /// </summary>
               public string PersonalIdentityDocumentTypeCode { get; set; }
               /// <summary>
               /// 签收方式
               /// </summary>
               public string SignModeCode { get; set; }

               /// <summary>
               /// Repeated GoodsInfo elements inside each ConsigneeInfo, again without a wrapper
               /// element.
               /// </summary>
               [XmlElement("GoodsInfo")]
               public GoodsInfo[] _GoodsInfo { get; set; }
               /// <summary>
               /// The five count fields are int, so XmlSerializer needs integer text for them, and
               /// non-numeric content makes deserialization throw.
               /// </summary>
               public class GoodsInfo
               {
                   /// <summary>
                   /// 商品条形码
                   /// </summary>
                   public string ArticleNumber { get; set; }
                   /// <summary>
                   /// 海关编码
                   /// </summary>
                   public string CargoHSNumber { get; set; }
                   /// <summary>
                   /// 商品品名
                   /// </summary>
                   public string GoodsClassificationName { get; set; }
                   /// <summary>
                   /// 商品描述
                   /// </summary>
                   public string DescriptionOfGoods { get; set; }
                   /// <summary>
                   /// 商品规格
                   /// </summary>
                   public string GoodsSpecification { get; set; }
                   /// <summary>
                   /// 商品批号
                   /// </summary>
                   public string ArticleBatchNumber { get; set; }
                   /// <summary>
                   /// 商品包装型
                   /// </summary>
                   public string PackageTypeCode { get; set; }
                   /// <summary>
                   /// 包裹数量
                   /// </summary>
                   public int PackageQuantity { get; set; }
                   /// <summary>
                   /// 签收件数
                   /// </summary>
                   public int PackagesNumber { get; set; }
                   /// <summary>
                   /// 破损件数
                   /// </summary>
                   public int DamagePackagesNumber { get; set; }
                   /// <summary>
                   /// 拒收件数
                   /// </summary>
                   public int RejectPackagesNumber { get; set; }
                   /// <summary>
                   /// 丢失件数
                   /// </summary>
                   public int MissingPackagesNumber { get; set; }
                   /// <summary>
                   /// 备注
                   /// </summary>
                   public string FreeText { get; set; }
               }
           }

           /// <summary>
           /// Currency code kept as text next to a decimal amount; no currency conversion happens
           /// here.
           /// </summary>
           public class FreightCharges
           {
               /// <summary>
               /// 币别
               /// </summary>
               public string PriceCurrencyCode { get; set; }
               /// <summary>
               /// 运费金额
               /// </summary>
               public decimal MonetaryAmount { get; set; }
               /// <summary>
               /// 备注
               /// </summary>
               public string Remark { get; set; }
           }

           /// <summary>
           /// Same layout as FreightCharges; MonetaryAmount is a value type and is always emitted.
           /// </summary>
           public class CollectingFees
           {
               /// <summary>
               /// 币别
               /// </summary>
               public string PriceCurrencyCode { get; set; }
               /// <summary>
               /// 代收货款费用金额
               /// </summary>
               public decimal MonetaryAmount { get; set; }
               /// <summary>
               /// 备注
               /// </summary>
               public string Remark { get; set; }
           }
       }
    }
}
