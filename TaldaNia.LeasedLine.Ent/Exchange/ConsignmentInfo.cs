using System;
using System.Runtime.Serialization;
using TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
}

/// <summary>
/// Consignment note as sent over the service; it is declared outside any namespace, so it is
/// referenced by its bare name.
/// </summary>
[Serializable]
[DataContract]
public class ConsignmentInfo
{
    /// <summary>
    /// 选中
    /// </summary>
    [DataMember]
    public Boolean Checked { get; set; }
    /// <summary>
    /// 托运单编号    
    /// </summary>
    [DataMember]
    public String SN { get; set; }
    /// <summary>
    /// 托运单日期     
    /// </summary>
    [DataMember]
    public DateTime Time { get; set; }
    /// <summary>
    /// 紧急程度      
    /// </summary>
    [DataMember]
    public PriorityCode Urgent { get; set; }
    /// <summary>
    /// 提货方式代码     
    /// </summary>
    [DataMember]
    public PickUpMethodCode PickupMethod { get; set; }
    /// <summary>
    /// 发送联系人名称   
    /// </summary>
    [DataMember]
    public String ShipperContactName { get; set; }
    /// <summary>
    /// 发送固话
    /// </summary>
    [DataMember]
    public String ShipperTelephoneNumber { get; set; }
    /// <summary>
    /// 发送手机
    /// </summary>
    [DataMember]
    public String ShipperMobileTelephoneNumber { get; set; }
    /// <summary>
    /// 发送城市
    /// </summary>
    [DataMember]
    public String ShipperCountrySubdivisionName { get; set; }
    /// <summary>
    /// 发送地址     
    /// </summary>
    [DataMember]
    public String PlaceOfLoading { get; set; }
    /// <summary>
    /// 是否是返款单 
    /// </summary>
    [DataMember]
    public Int32 IsReturn { get; set; }
    /// <summary>
    /// 赔偿币种     
    /// </summary>
    [DataMember]
    public String CurrencyCode { get; set; }
    /// <summary>
    /// 发送企业代码     
    /// </summary>
    [DataMember]
    public String ShipperCode { get; set; }
    /// <summary>
    /// 发送企业名称     
    /// </summary>
    [DataMember]
    public String ShipperName { get; set; }
    /// <summary>
    /// 收件企业名称
    /// </summary>
    [DataMember]
    public String ReceiverName { get; set; }
    /// <summary>
    /// 收件人名字     
    /// </summary>
    [DataMember]
    public String ReceiverContactName { get; set; }
    /// <summary>
    /// 收件固话
    /// </summary>
    [DataMember]
    public String ReceiverTelephoneNumber { get; set; }
    /// <summary>
    /// 收件手机
    /// </summary>
    [DataMember]
    public String ReceiverMobileTelephoneNumber { set; get; }
    /// <summary>
    /// 收件人城市
    /// </summary>
    [DataMember]
    public String ReceiverCountrySubdivisionName { set; get; }
    /// <summary>
    /// 收件人城市代码
    /// </summary>
    [DataMember]
    public String ReceiverCountrySubdivisionCode { set; get; }
    /// <summary>
    /// 货物声明价值
    /// </summary>
    [DataMember]
    public Decimal MonetaryAmount { set; get; }
    /// <summary>
    /// 托运单状态     
    /// </summary>
    [DataMember]
    public String ConsignmentStateCode { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [DataMember]
    public String Remark { set; get; }
    /// <summary>
    /// 录入人
    /// </summary>
    [DataMember]
    public Guid UserID { get; set; }
    /// <summary>
    /// 录入企业
    /// </summary>
    [DataMember]
    public Guid CorporationID { set; get; }
    /// <summary>
    /// 录入人名称
    /// </summary>
    [DataMember]
    public String RealName { set; get; }
    /// <summary>
    /// 录入时间
    /// </summary>
    [DataMember]
    public DateTime AddTime { get; set; }
    /// <summary>
    /// 录入人登录名
    /// </summary>
    [DataMember]
    public String UserName { get; set; }
    /// <summary>
    /// Leaves every member at its default: Guid.Empty for IDs, DateTime.MinValue for times and 0
    /// for IsReceived, which matches no named ConsignmentBillReceiveState value.
    /// </summary>
    public ConsignmentInfo()
    {
    }

    [DataMember]
    public Guid ID { get; set; }
    [DataMember]
    public string ReceiverCode { get; set; }
    [DataMember]
    public string ShipperCountrySubdivisionCode { get; set; }
    /// <summary>
    /// Its default value of 0 is not one of the enum's named values (5 and 10), so an unset note
    /// carries an unnamed state.
    /// </summary>
    [DataMember]
    public ConsignmentBillReceiveState IsReceived { get; set; }
    [DataMember]
    public string ReceiverAddress { get; set; }
    [DataMember]
    public string ShipperAddress { get; set; }
    /// <summary>
    /// Goods are held as two fixed slots, G1 and G2, each with name, count, weight, size and unit;
    /// a third kind of goods has no place here.
    /// </summary>
    [DataMember]
    public string G1Name { get; set; }
    /// <summary>
    /// Count of items in the first goods slot; weight and size next to it are decimals, so
    /// fractional values are kept.
    /// </summary>
    [DataMember]
    public int G1Amount { get; set; }
    [DataMember]
    public decimal G1Weight { get; set; }
    [DataMember]
    public decimal G1Size { get; set; }
    [DataMember]
    public string G1UnitType { get; set; }
    [DataMember]
    public string G2Name { get; set; }
    [DataMember]
    public int G2Amount { get; set; }
    [DataMember]
    public decimal G2Weight { get; set; }
    [DataMember]
    public decimal G2Size { get; set; }
    [DataMember]
    public string G2UnitType { get; set; }

    /// <summary>
    /// 下载来自
    /// </summary>
    [DataMember]
    public string DownLoadFrom { get; set; }
    /// <summary>
    /// 对方的用户编号
    /// </summary>
    [DataMember]
    public string UserCode { get; set; }

    /// <summary>
    /// 企业自编号
    /// </summary>
    [DataMember]
    public string PrivateSN { get; set; }
}
