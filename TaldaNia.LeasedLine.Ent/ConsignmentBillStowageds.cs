using System.Runtime.Serialization;
using System;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单关联状态
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ConsignmentBillStowageds : byte
    {
        /// <summary>
        /// 没有关联成功的
        /// </summary>
        [EnumMember]
        [Description("没有建立过单据")]
        No = 0,
        /// <summary>
        /// 关联过配载单
        /// </summary>
        [EnumMember]
        [Description("有建立过配载单")]
        Stowaged = 5,
        /// <summary>
        /// 关联过中转单
        /// </summary>
        [EnumMember]
        [Description("有建立中转单")]
        Transit = 10,
        /// <summary>
        /// 关联过自提单
        /// </summary>
        [EnumMember]
        [Description("有建立自提单")]
        PickedUp = 15,
        /// <summary>
        /// 关联过送货单
        /// </summary>
        [EnumMember]
        [Description("有建立过送货单")]
        Delived = 20,
        /// <summary>
        /// 未配载
        /// </summary>
        [EnumMember]
        [Description("没有建立过单据")]
        Normal = No,
        /// <summary>
        /// 中转
        /// </summary>
        [EnumMember]
        [Description("有建立中转单")]
        transfer = Transit,
        /// <summary>
        /// 送货
        /// </summary>
        [EnumMember]
        [Description("有建立过送货单")]
        delivery = Delived,
        /// <summary>
        /// 自提
        /// </summary>
        [EnumMember]
        [Description("有建立自提单")]
        will = PickedUp,
        /// <summary>
        /// 未配载完（同 No）
        /// </summary>
        [EnumMember]
        [Description("没有建立过单据")]
        UnFinished = No,
        /// <summary>
        /// 未配载
        /// </summary>
        [EnumMember]
        [Description("没有建立过单据")]
        未配载 = No,
        /// <summary>
        /// 未配载
        /// </summary>
        [EnumMember]
        [Description("没有建立过单据")]
        NotStowaged = No,
        /// <summary>
        /// 未装货（未配载）
        /// </summary>
        [EnumMember]
        [Description("没有建立过单据")]
        未装货 = No,
        /// <summary>
        /// 未定义（没有建立过单据）
        /// </summary>
        [EnumMember]
        [Description("没有建立过单据")]
        未定义 = No,
        /// <summary>
        /// 配载操作（已配载）
        /// </summary>
        [EnumMember]
        [Description("有建立过配载单")]
        配载操作 = Stowaged,
        /// <summary>
        /// 中转
        /// </summary>
        [EnumMember]
        [Description("有建立中转单")]
        中转 = Transit,
        /// <summary>
        /// 自提
        /// </summary>
        [EnumMember]
        [Description("有建立自提单")]
        自提 = PickedUp,
        /// <summary>
        /// 送货
        /// </summary>
        [EnumMember]
        [Description("有建立过送货单")]
        送货 = Delived,
    }
}
