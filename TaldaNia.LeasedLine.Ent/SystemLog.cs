using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 系统访问日志
    /// </summary>
    [DataContract]
    public class SystemLog
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }

        /// <summary>
        /// 日志详细
        /// </summary>
        [DataMember]
        public string Content { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        [DataMember]
        public string UserAccount { get; set; }

        /// <summary>
        /// 公司Id
        /// </summary>
        [DataMember]
        public Guid CorporationID { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        [DataMember]
        public Guid UserID { get; set; }

        /// <summary>
        /// 公司账号
        /// </summary>
        [DataMember]
        public string CorporationAccount { get; set; }

        /// <summary>
        /// 系统版本
        /// </summary>
        [DataMember]
        public string SystemVersion { get; set; }

        /// <summary>
        /// 浏览器版本
        /// </summary>
        [DataMember]
        public string BrowserVersion { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 添加日期
        /// </summary>
        [DataMember]
        public DateTime AddTime { get; set; }
    }
}
