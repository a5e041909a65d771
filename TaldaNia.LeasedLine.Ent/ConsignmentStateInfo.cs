using System;
using System.Runtime.Serialization;

#region 运输状态管理

/// <summary>
/// 运输状态管理
/// </summary>
[DataContract]
public class ConsignmentStateInfo
{
    /// <summary>
    /// 是否为创建状态 
    /// </summary>
    [DataMember]
    public bool Checked { get; set; }

    /// <summary>
    /// 提货单号
    /// </summary>
    [DataMember]
    public string SN { get; set; }

    /// <summary>
    /// 最新改变时间
    /// </summary>
    [DataMember]
    public DateTime ChangeTime { get; set; }

    /// <summary>
    /// 最新状态代码
    /// </summary>
    [DataMember]
    public string ConsignmentStateCode { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [DataMember]
    public string Remark { get; set; }

    /// <summary>
    /// 操作人Id
    /// </summary>
    [DataMember]
    public Guid UserID { get; set; }

    /// <summary>
    /// 操作人公司ID
    /// </summary>
    [DataMember]
    public Guid CorporationID { get; set; }

    /// <summary>
    /// 操作人名
    /// </summary>
    [DataMember]
    public string RealName { get; set; }

    /// <summary>
    /// 操作人时间 
    /// </summary>
    [DataMember]
    public DateTime AddTime { get; set; }

    /// <summary>
    /// 操作员登陆名 
    /// </summary>
    [DataMember]
    public string UserName { get; set; }

    /// <summary>
    /// 唯一编码
    /// </summary>
    [DataMember]
    public Guid ID { get; set; }

    /// <summary>
    /// 车辆信息条码
    /// </summary>
    [DataMember]
    public string CarCode { get; set; }

    /// <summary>
    /// 发货地
    /// </summary>
    [DataMember]
    public string PlaceOfLoading { get; set; }

    /// <summary>
    /// 提货实际时间
    /// </summary>
    [DataMember]
    public DateTime DespatchActualDateTime { get; set; }

    /// <summary>
    /// 收货时间
    /// </summary>
    [DataMember]
    public DateTime GoodsReceiptDateTime { get; set; }

    /// <summary>
    /// 发货企业代码
    /// </summary>
    [DataMember]
    public string SenderCode { get; set; }

    /// <summary>
    /// 操作员代码
    /// </summary>
    [DataMember]
    public string UserCode { get; set; }

    /// <summary>
    /// 是否接收电子单
    /// </summary>
    [DataMember]
    public int IsReceived { get; set; }
}

#endregion
