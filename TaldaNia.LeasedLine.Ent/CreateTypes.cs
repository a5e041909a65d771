using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 创建类型
    /// </summary>
    [DataContract]
    public enum CreateTypes
    {
        /// <summary>
        /// 系统生成
        /// </summary>
        [EnumMember]
        [Description("系统生成")]
        System = 5,

        /// <summary>
        /// 用户新增
        /// </summary>
        [EnumMember]
        [Description("用户新增")]
        New = 10,

        /// <summary>
        /// 用户输入（用户新增）
        /// </summary>
        [EnumMember]
        [Description("用户新增")]
        输入 = New
    }
}
