using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 物流公司交换
    /// </summary>
    [Serializable, DataContract]
    public class ExchangeCorpEntity
    {
        /// <summary>
        /// 选中?
        /// </summary>
        [DataMember]
        public bool Check { get; set; }

        /// <summary>
        /// 物流编码(3位字符)
        /// </summary>
        [DataMember]
        public string LogisticsExchangeCode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        [DataMember]
        public string EnterpriseName { get; set; }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// 物流对接服务器名称
        /// </summary>
        [DataMember]
        public string SwitchServerName { get; set; }

        /// <summary>
        /// 企业注册地址
        /// </summary>
        [DataMember]
        public string EnterpriseRegistrationAddress { get; set; }

        /// <summary>
        /// 国家/地区代码
        /// </summary>
        [DataMember]
        public string CountrySubdivisionIdentifier { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DataMember]
        public string ContactName { get; set; }

        /// <summary>
        /// 固定电话号码
        /// </summary>
        [DataMember]
        public string TelephoneNumber { get; set; }

        /// <summary>
        /// 组织机构代码
        /// </summary>
        [DataMember]
        public string OrganizationCode { get; set; }

        /// <summary>
        /// 附件-营业执照
        /// </summary>
        [DataMember]
        public string AnnexFileName { get; set; }

    }
}
