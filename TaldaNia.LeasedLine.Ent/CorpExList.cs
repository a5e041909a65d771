using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 用于返回客户端的能代收货款的公司列表 
    /// </summary>
    [DataContract]
    public class CorpExList
    {
        /// <summary>
        /// 异常信息
        /// </summary>
        [DataMember(Order = 1)]
        public string ErrorString { get; set; }

        /// <summary>
        /// 能代收货款的公司列表
        /// </summary>
        [DataMember(Order = 2)]
        public List<Corp> CorpList { get; set; }
    }

    /// <summary>
    /// 客户端能代收货款的公司实体
    /// </summary>
    [DataContract]
    public class Corp
    {
        /// <summary>
        /// 公司账号
        /// </summary>
        [DataMember(Order = 1)]
        public string Account { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }
    }
}
