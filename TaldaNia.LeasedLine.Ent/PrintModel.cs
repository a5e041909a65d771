using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 打印模型
    /// </summary>
    [DataContract]
    public class PrintModel:ObjectOwner
    {
        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public TypeCodeEnum TypeCode { get; set; }

        /// <summary>
        /// 要打印的文件
        /// </summary>
        [DataMember]
        public byte[] File { get; set; }
    }
}
