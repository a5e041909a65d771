using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单状态.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ConsignmentBillStates
    {
        /// <summary>
        /// 新建的
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        New = 5,
        /// <summary>
        /// 采取到库，待入库
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        TakeDelivery = 10,
        /// <summary>
        /// 库存
        /// </summary>
        [EnumMember]
        [Description("库存")]
        Stock = 15,
        /// <summary>
        /// 外部库中，已配单，在途
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        StockOut = 25,
        /// <summary>
        /// 到站
        /// </summary>
        [EnumMember]
        [Description("到站")]
        Arrival = 30,
        /// <summary>
        /// 自提中
        /// </summary>
        [EnumMember]
        [Description("自提中")]
        PickUpGoods = 35,
        /// <summary>
        /// 送货中
        /// </summary>
        [EnumMember]
        [Description("送货中")]
        DeliverGoods = 40,
        /// <summary>
        /// 中转中
        /// </summary>
        [EnumMember]
        [Description("中转中")]
        InTransit = 45,
        /// <summary>
        /// 提货
        /// </summary>
        [EnumMember]
        [Description("到货")]
        Consignee = 50,
        /// <summary>
        /// 新建
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        InCreate = New,
        /// <summary>
        /// 补录（离线开单上传）
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        Correction = New,
        /// <summary>
        /// 网点待收货确认
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        AlreadityConfirm = New,
        /// <summary>
        /// 已收货待入库
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        AlreadyPickup = TakeDelivery,
        /// <summary>
        /// 已入库（库存）
        /// </summary>
        [EnumMember]
        [Description("库存")]
        AlreadyStorage = Stock,
        /// <summary>
        /// 已收货（同 TakeDelivery）
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        Received = TakeDelivery,
        /// <summary>
        /// 在库（同 Stock）
        /// </summary>
        [EnumMember]
        [Description("库存")]
        InStock = Stock,
    }
}
