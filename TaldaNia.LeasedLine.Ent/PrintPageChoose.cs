using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 打印页面选择
    /// </summary>
    [DataContract]
    public class PrintPageChoose
    {
        /// <summary>
        /// 打印页面选择ID
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }

        /// <summary>
        /// 公司Id
        /// </summary>
        [DataMember]
        public Guid CorporationID { get; set; }

        /// <summary>
        /// 页面类型
        /// </summary>
        [DataMember]
        public EPageInfoType PageInfoType { get; set; }

        /// <summary>
        /// 打印类型
        /// </summary>
        [DataMember]
        public EPrintIndexType PrintIndexType { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        [DataMember]
        public Guid UserId { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        [DataMember]
        public string userName { get; set; }

        /// <summary>
        /// 用户实名
        /// </summary>
        [DataMember]
        public string realName { get; set; }

        /// <summary>
        /// 添加日期
        /// </summary>
        [DataMember]
        public DateTime AddTime { get; set; }
    }
}
