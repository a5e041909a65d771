using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 检查结果
    /// </summary>
    [DataContract]
    public enum CredentialsCheckResults
    {
        /// <summary>
        /// 验证成功
        /// </summary>
        [EnumMember]
        Succeeful = 5,
        /// <summary>
        /// 验证失败，没有结果.
        /// </summary>
        [EnumMember]
        NoneResult = 10
    }
}
