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
        /// <summary>
        /// 录入（新建的）
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        录入 = New,
        /// <summary>
        /// 未装车（新建的）
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        未装车 = New,
        /// <summary>
        /// 未确认（新建的）
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        NoConfim = New,
        /// <summary>
        /// 已打印（新建的）
        /// </summary>
        [EnumMember]
        [Description("待收货")]
        Printed = New,
        /// <summary>
        /// 已审核（已收货确认，待入库）
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        已审核 = TakeDelivery,
        /// <summary>
        /// 已审核（待入库）
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        Audited = TakeDelivery,
        /// <summary>
        /// 已收货（待入库）
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        Accepted = TakeDelivery,
        /// <summary>
        /// 已入库（库存）
        /// </summary>
        [EnumMember]
        [Description("库存")]
        DoneIn = Stock,
        /// <summary>
        /// 配载（在途）
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        配载 = StockOut,
        /// <summary>
        /// 已装车（在途）
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        Loaded = StockOut,
        /// <summary>
        /// 已发车（在途）
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        已发车 = StockOut,
        /// <summary>
        /// 发车（在途）
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        发车 = StockOut,
        /// <summary>
        /// 发出（在途）
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        发出 = StockOut,
        /// <summary>
        /// 在途中
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        在途中 = StockOut,
        /// <summary>
        /// 运输中（在途）
        /// </summary>
        [EnumMember]
        [Description("在途（配载）")]
        Transportation = StockOut,
        /// <summary>
        /// 到达本网点（到站）
        /// </summary>
        [EnumMember]
        [Description("到站")]
        到达本网点 = Arrival,
        /// <summary>
        /// 已到货确认（到站）
        /// </summary>
        [EnumMember]
        [Description("到站")]
        ArrivalComfirmed = Arrival,
        /// <summary>
        /// 到货确认（到站）
        /// </summary>
        [EnumMember]
        [Description("到站")]
        到货确认 = Arrival,
        /// <summary>
        /// 已到站待提（到站）
        /// </summary>
        [EnumMember]
        [Description("到站")]
        已到提 = Arrival,
        /// <summary>
        /// 派送（送货中）
        /// </summary>
        [EnumMember]
        [Description("送货中")]
        派送 = DeliverGoods,
        /// <summary>
        /// 中转（中转中）
        /// </summary>
        [EnumMember]
        [Description("中转中")]
        Transfer = InTransit,
        /// <summary>
        /// 签收（到货）
        /// </summary>
        [EnumMember]
        [Description("到货")]
        签收 = Consignee,
        /// <summary>
        /// 已签收（到货）
        /// </summary>
        [EnumMember]
        [Description("到货")]
        已签收 = Consignee,
        /// <summary>
        /// 已经签收（到货）
        /// </summary>
        [EnumMember]
        [Description("到货")]
        已经签收 = Consignee,
        /// <summary>
        /// 提送确认（到货）
        /// </summary>
        [EnumMember]
        [Description("到货")]
        提送确认 = Consignee,
        /// <summary>
        /// 已完成（到货）
        /// </summary>
        [EnumMember]
        [Description("到货")]
        已完成 = Consignee,
        /// <summary>
        /// 最终确认（到货）
        /// </summary>
        [EnumMember]
        [Description("到货")]
        最终确认 = Consignee,
        /// <summary>
        /// 提货完成运单（到货）
        /// </summary>
        [EnumMember]
        [Description("到货")]
        提货完成运单 = Consignee,
        /// <summary>
        /// 已丢失
        /// </summary>
        [EnumMember]
        [Description("已丢失")]
        已丢失 = 55,
        /// <summary>
        /// 已终止
        /// </summary>
        [EnumMember]
        [Description("已终止")]
        已终止 = 60,
        /// <summary>
        /// 已取消运单
        /// </summary>
        [EnumMember]
        [Description("已取消运单")]
        IsCancelWayBill = 65,
        /// <summary>
        /// 重新发货
        /// </summary>
        [EnumMember]
        [Description("重新发货")]
        AgainSendGoods = 70,
        /// <summary>
        /// 已取消配载
        /// </summary>
        [EnumMember]
        [Description("已取消配载")]
        已取消配载 = 75,
    }
}
