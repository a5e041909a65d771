using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    /// <summary>
    /// Numeric values are the exchanged codes starting at 1, so zero is not a defined function;
    /// renumbering or reordering members would change what partners receive.
    /// </summary>
    [DataContract]
    public enum MessageFuncitionCode
    {
        /// <summary>
        /// 取消
        /// </summary>
        [EnumMember]
        Cancellation = 1,
        /// <summary>
        /// 增加
        /// </summary>
        [EnumMember]
        Addition = 2,
        /// <summary>
        /// 删除
        /// </summary>
        [EnumMember]
        Deletion = 3,
        /// <summary>
        /// 改变
        /// </summary>
        [EnumMember]
        Change = 4,
        /// <summary>
        /// 替换
        /// </summary>
        [EnumMember]
        Replace = 5,
        /// <summary>
        /// 确认或响应
        /// </summary>
        [EnumMember]
        Confirmation = 6,
        /// <summary>
        /// 重复报文或重复内容
        /// </summary>
        [EnumMember]
        Duplicate = 7
        ,
        /// <summary>
        /// 新建（激活请求）
        /// </summary>
        [EnumMember]
        New = Addition,
        /// <summary>
        /// 上行（意见反馈上传）
        /// </summary>
        [EnumMember]
        上行 = 8,
        /// <summary>
        /// 请求（防火墙、好友设置请求）
        /// </summary>
        [EnumMember]
        Request = 9,
        /// <summary>
        /// 即时消息（好友查询）
        /// </summary>
        [EnumMember]
        InstantMessage = 10
    }

}
