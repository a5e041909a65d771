using System.Runtime.Serialization;
using System.ComponentModel;
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 消费类型
    /// </summary>
    [DataContract]
    public enum ConsumeTypes
    {
        /// <summary>
        /// 短信服务
        /// </summary>
        [EnumMember]
        [Description("短信服务")]
        MessageService = 5,
        /// <summary>
        /// 身份证核查
        /// </summary>
        [EnumMember]
        [Description("身份证核查")]
        IDCardCheck = 10,
        /// <summary>
        /// 基站定位
        /// </summary>
        [EnumMember]
        [Description("基站定位")]
        StationCheck = 15
    }
}
