using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 系统的所有流程过程
    /// </summary>
    [DataContract]
    public enum AllProcesses
    {
        /// <summary>
        /// 未定义
        /// </summary>
        [EnumMember]
        [Description("未定义")]
        Undefined = 0,

        /// <summary>
        /// 托运单管理
        /// </summary>
        [EnumMember]
        [Description("托运单管理")]
        ConsignmentManage = 1 << 0,

        /// <summary>
        /// 托运单打包生成条码
        /// </summary>
        [EnumMember]
        [Description("托运单打包生成条码")]
        Pack = 1 << 1,

        /// <summary>
        /// 托运单入库
        /// </summary>
        [EnumMember]
        [Description("托运单入库")]
        ConsignmentStorage = 1 << 2,

        /// <summary>
        /// 配载单管理
        /// </summary>
        [EnumMember]
        [Description("配载单管理")]
        StowageManage = 1 << 3,

        /// <summary>
        /// 配载单出库
        /// </summary>
        [EnumMember]
        [Description("配载单出库")]
        StowageLibrary = 1 << 4,

        /// <summary>
        /// 配载单接收
        /// </summary>
        [EnumMember]
        [Description("配载单接收")]
        StowageAccept = 1 << 5,

        /// <summary>
        /// 配载入库
        /// </summary>
        [EnumMember]
        [Description("配载入库")]
        StowageStorage = 1 << 6,

        /// <summary>
        /// 中转管理
        /// </summary>
        [EnumMember]
        [Description("中转管理")]
        TransitManage = 1 << 7,

        /// <summary>
        /// 中转出库
        /// </summary>
        [EnumMember]
        [Description("中转出库")]
        TransitLibrary = 1 << 8,

        /// <summary>
        /// 自提管理
        /// </summary>
        [EnumMember]
        [Description("自提管理")]
        MentionedManage = 1 << 9,

        /// <summary>
        /// 自提出库
        /// </summary>
        [EnumMember]
        [Description("自提出库")]
        MentionedLibrary = 1 << 10,

        /// <summary>
        /// 送货管理
        /// </summary>
        [EnumMember]
        [Description("送货管理")]
        DeliveryManage = 1 << 11,

        /// <summary>
        /// 送货出库
        /// </summary>
        [EnumMember]
        [Description("送货出库")]
        DeliveryLibrary = 1 << 12,

        /// <summary>
        /// 中转、送货、自提站点确认
        /// </summary>
        [EnumMember]
        [Description("收货确认")]
        StationConfirm = 1 << 13,
        /// <summary>
        /// 托运单打包（同 Pack，值 2）
        /// </summary>
        [EnumMember]
        [Description("托运单打包生成条码")]
        ConsignmentBill2b = Pack,
        /// <summary>
        /// 托运单入库（同 ConsignmentStorage，值 4）
        /// </summary>
        [EnumMember]
        [Description("托运单入库")]
        ConsignmentBill4d = ConsignmentStorage,
        /// <summary>
        /// 托运单入库
        /// </summary>
        [EnumMember]
        [Description("托运单入库")]
        入库 = ConsignmentStorage,
        /// <summary>
        /// 托运单入库
        /// </summary>
        [EnumMember]
        [Description("托运单入库")]
        Warehousing = ConsignmentStorage,
        /// <summary>
        /// 收货确认
        /// </summary>
        [EnumMember]
        [Description("收货确认")]
        收货确认 = StationConfirm,
        /// <summary>
        /// 配载单管理
        /// </summary>
        [EnumMember]
        [Description("配载单管理")]
        Stowage = StowageManage,
        /// <summary>
        /// 配载单出库（发车）
        /// </summary>
        [EnumMember]
        [Description("配载单出库")]
        Departure = StowageLibrary,
        /// <summary>
        /// 托运单入库（录入界面的流程名，同 ConsignmentStorage）
        /// </summary>
        [EnumMember]
        [Description("托运单入库")]
        PrintConsignment = ConsignmentStorage,
        /// <summary>
        /// 配载单管理（录入界面的流程名，同 StowageManage）
        /// </summary>
        [EnumMember]
        [Description("配载单管理")]
        CollectConsignmentGoods = StowageManage,
        /// <summary>
        /// 配载单出库（录入界面的流程名，同 StowageLibrary）
        /// </summary>
        [EnumMember]
        [Description("配载单出库")]
        SignForConsignmentGoods = StowageLibrary,
        /// <summary>
        /// 自提出库（提货单出库）
        /// </summary>
        [EnumMember]
        [Description("自提出库")]
        SalesPlatform = MentionedLibrary,
    }
}
