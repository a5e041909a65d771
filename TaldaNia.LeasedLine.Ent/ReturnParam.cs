using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// web服务返回对象
    /// </summary>
    [DataContract]
    public class ReturnParam
    {
        /// <summary>
        /// web服务返回数据集合
        /// </summary>
        [DataMember]
        public string[] Data { get; set; }

        /// <summary>
        /// web服务返回是否成功结果
        /// </summary>
        [DataMember]
        public string Success { get; set; }

        /// <summary>
        /// web服务返回错误代码
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }
    }
}
