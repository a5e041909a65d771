using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 核查状态
    /// </summary>
    [DataContract]
    public enum CredentialsCheckStates
    {
        /// <summary>
        /// 正在核查
        /// </summary>
        [EnumMember]
        Checking = 5,
        /// <summary>
        /// 核查完成
        /// </summary>
        [EnumMember]
        Finished = 10
    }
}
