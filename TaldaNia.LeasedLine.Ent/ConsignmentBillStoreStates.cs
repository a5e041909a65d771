using System.Runtime.Serialization;
using System;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 托运单入库状态.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ConsignmentBillStoreStates : byte
    {
        /// <summary>
        /// 都没有入库.
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        None = 5,
        /// <summary>
        /// 部分入库.
        /// </summary>
        [EnumMember]
        [Description("部分入库")]
        PartIn = 10,
        /// <summary>
        /// 全部入库.
        /// </summary>
        [EnumMember]
        [Description("已入库")]
        CompleteIn = 20,
        /// <summary>
        /// 未入库
        /// </summary>
        [EnumMember]
        [Description("待入库")]
        Store = None,
    }
}
