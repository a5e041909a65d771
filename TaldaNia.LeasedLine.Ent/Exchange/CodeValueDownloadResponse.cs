/*
 * Defines the XML reply to a data unit code value download, plus two static classes of string
 * constants for the exchange. ActionTypeSet holds action identifiers and a five-minute
 * EffectiveTime. CenterAddress holds center address codes; two of its entries share the same code.
 * The reply maps a Root element with a Header and a Body, and the Body names one data element, its
 * version and a list of its code values. The constants are static readonly, not const, so callers
 * read them at run time instead of compiling copies in.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// Root is the root element name of the other exchange messages here too, so this serializer
    /// will not reject another message type by its root name. Elements it does not recognise are
    /// skipped, so pick the type before deserializing.
    /// </summary>
    [XmlRoot("Root")]
    public class CodeValueDownloadResponse
    {
        /// <summary>
        /// 发送信息头
        /// </summary>
        [XmlElement("Header")]
        public Header _Header { get; set; }
        /// <summary>
        /// 发送信息体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }
        /// <summary>
        /// Each XmlElement has no name, so the element name equals the property name, and renaming
        /// a property changes the wire format. DataElementID and VersionIdentifier describe the
        /// data element as a whole. The list property uses a named XmlElement with no wrapper, so
        /// each value appears as a repeated DataUnitCodeValue element directly inside Body.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 数据元唯一标识符，全局唯一。
            /// </summary>
            [XmlElement]
            public string DataElementID { get; set; }
            /// <summary>
            /// 数据单元值代码唯一标识符，全局唯一。
            /// </summary>
            [XmlElement]
            public string VersionIdentifier { get; set; }
            /// <summary>
            /// 数据项
            /// </summary>
            [XmlElement("DataUnitCodeValue")]
            public List<DataUnitCodeValue> _DataUnitCodeValue { get; set; }
            /// <summary>
            /// One value of the data element, given as its own ID, the standard code, Chinese and
            /// English names, a type and free text. Values arrive as a flat list, and CodeParent is
            /// the field that relates a value to its parent; it is a string, so a zero comes
            /// through as text, not as a number.
            /// </summary>
            public class DataUnitCodeValue
            {
                /// <summary>
                /// 数据单元值代码唯一标识符表示某个具体的值。
                /// </summary>
                [XmlElement]
                public string DataElementValueId { get; set; }
                /// <summary>
                /// 数据单元值
                /// </summary>
                [XmlElement]
                public string StandardCodeValue { get; set; }
                /// <summary>
                /// 数据单元值中文名称
                /// </summary>
                [XmlElement]
                public string DataElementChineseName { get; set; }
                /// <summary>
                /// 数据单元值英文名称
                /// </summary>
                [XmlElement]
                public string DataElementEnglishName { get; set; }
                /// <summary>
                /// 数据元的类型
                /// </summary>
                [XmlElement]
                public string StandardCodeType { get; set; }
                /// <summary>
                /// 自由文本
                /// </summary>
                [XmlElement]
                public string FreeText { get; set; }
                /// <summary>
                /// 0为大类型或子节点，数据元表示父类ID
                /// </summary>
                [XmlElement]
                public string CodeParent { get; set; }
            }
        }

    }

    /// <summary>
    /// 数据单元FWX900101
    /// </summary>
    public static class ActionTypeSet
    {
        #region  货物跟踪接口
        /// <summary>
        /// 分钟：未连接后
        /// </summary>
        public static readonly int EffectiveTime = 5;
        /// <summary>
        /// 车辆信息上传
        /// </summary>
        public static readonly string UploadCarInfoRequstID = "ZJWL_LOGINK_JYZX_InfoVehicleIssueReques";
        /// <summary>
        /// 货物基本信息上传
        /// </summary>
        public static readonly string UploadGoodsInfoRequstID = "ZJWL_LOGINK_JYZX_InfoGoodsIssueRequest";
        #endregion

        #region  丰富数据类型激活、搜索通讯协议
        /// <summary>
        /// 激活通讯协议
        /// </summary>
        public static readonly string ActivationRequstID = "JTWL_GLZX_WLDM_ActiWldm";
        /// <summary>
        /// 搜索通讯协议
        /// </summary>
        public static readonly string ExchangeSearchID = "JTWL_GLZX_WLDM_SearchWldm";
        /// <summary>
        /// 防火墙设置
        /// </summary>
        public static readonly string FirewallSetID = "JTWL_GLZX_WLDM_FireWallSet";
        /// <summary>
        /// 防火墙搜索
        /// </summary>
        public static readonly string FirewallSerachID = "JTWL_GLZX_WLDM_FireWallSearch";
        #endregion

        #region  FAQ客户意见投诉反馈
        /// <summary>
        /// 意见发布
        /// </summary>
        public static readonly string OpinionRequstID = "ZJWL_LOGINK_FAQ_InfoIssueRequest";
        /// <summary>
        /// 意见回复
        /// </summary>
        public static readonly string ReplyResponseID = "ZJWL_LOGINK_FAQ_InfoDownload";
        #endregion

        #region 丰富数据类型

        /// <summary>
        /// 版本校验请求
        /// </summary>
        public static readonly string CompareVersionsRequestID = "ZJWL_LOGINK_BZGL_CompareVersionsRequest";
        /// <summary>
        /// 版本校验响应
        /// </summary>
        public static readonly string CompareVersionsResponseID = "ZJWL_LOGINK_BZGL_CompareVersionsResponse";
        /// <summary>
        /// 数据单元下载请求
        /// </summary>
        public static readonly string DataUnitDownloadRequestID = "ZJWL_LOGINK_BZGL_DataUnitDownloadRequest";
        /// <summary>
        /// 数据单元下载响应
        /// </summary>
        public static readonly string DataUnitDownloadResponseID = "ZJWL_LOGINK_BZGL_DataUnitDownloadResponse";

        /// <summary>
        /// 数据单元值下载请求
        /// </summary>
        public static readonly string CodeValueDownloadRequestID = "ZJWL_LOGINK_BZGL_CodeValueDownloadRequest";
        /// <summary>
        /// 数据单元值下载响应
        /// </summary>
        public static readonly string CodeValueDownloadResponseID = "ZJWL_LOGINK_BZGL_CodeValueDownloadResponse";
        #endregion

        #region 发送到中心系统

        /// <summary>
        /// 传代收货款回单 鄞州EDI
        /// </summary>
        public static readonly string UploadToCenter = "ZJWL_LOGINK_HWGZ_YSLBookingNote";
        /// <summary>
        /// 传代收货款回单状态 鄞州EDI
        /// </summary>
        public static readonly string UploadStateToCenter = "ZJWL_LOGINK_HWGZ_YSLBookingNoteStatus";

        /// <summary>
        /// 传代收货款回单
        /// </summary>
        public static readonly string UploadTo = "JTWL_ENTRUST_TRANS_BookingNote";
        /// <summary>
        /// 传代收货款回单状态
        /// </summary>
        public static readonly string UploadStateTo = "JTWL_ENTRUST_TRANS_BookingNoteStatus";

        /// <summary>
        /// 传过账回单信息
        /// </summary>
        public static readonly string UploadBackBillTo = "ZJWL_LOGINK_HWGZ_SHIPMENTRETURN";
        /// <summary>
        /// 派车单信息
        /// </summary>
        public static readonly string UploadSendCar = "LOGINK_CN_TRANS_VEHICLEDISPATCHING";

        #endregion

        #region 信息发布
        /// <summary>
        /// 信息发布
        /// </summary>
        public static readonly string InfoPublish = "ZJWL_LOGINK_GGXX_InfoPublishIssueRequest";
        /// <summary>
        /// 路况信息发布
        /// </summary>
        public static readonly string InfoRoad = "ZJWL_LOGINK_GGXX_InfoRoadIssueRequest";

        #endregion

        #region 小灵通短信查询
        /// <summary>
        /// 查询消息
        /// </summary>
        public static readonly string SearchMessage = "JTWL_GLZX_SearchMessageQuantity";
        #endregion

        #region 流量统计报表信息
        /// <summary>
        /// 流量统计信息
        /// </summary>
        public static readonly string TrafficflowStatistics = "ZJWL_LOGINK_GGXX_ZHTJ_Request";
        #endregion
    }

    /// <summary>
    /// 联通中心地址
    /// </summary> 
    public static class CenterAddress
    {
        /// <summary>
        /// 货物跟踪地址
        /// </summary>
        public static readonly string TraceAddress = "HWGZ00002";
        /// <summary>
        /// 信息发告地址
        /// </summary>
        public static readonly string InfoUploadAddress = "GGXX00001";
        /// <summary>
        /// 车货信息地址
        /// </summary>
        public static readonly string CarGoodsUploadAddress = "JYZX00001";
        /// <summary>
        /// 流量统计信息地址
        /// </summary>
        public static readonly string TrafficflowStatisticsAddress = "GGXX00001";
        /// <summary>
        /// 版本信息地址
        /// </summary>
        public static readonly string CompareVersionsAddress = "BZGL00001";
        /// <summary>
        /// 数据单元ID
        /// </summary>
        public static readonly string DataUnitId = "DataUnitId";
        /// <summary>
        /// 数据元ID
        /// </summary>
        public static readonly string DataElementID = "DataElementID";
    }
}
