/*
 * Describes the XML of the response to an exchange-code application for XmlSerializer: a Root
 * element with a Header and a Body. The Body holds the logistics exchange code, a result code and
 * one enterprise-detail section. Every leaf value is a string, and the nested classes mirror the
 * element nesting.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 交易码申请(反馈)
    /// </summary>
    [XmlRoot("Root")]
    public class ExchangeCodeResponse
    {
       

        /// <summary>
        /// 表头 
        /// </summary>
        [XmlElement("Header")]
        public Header _Header
        {
            // The property is named _Header, and the attribute keeps the written element name
            // Header.
            get;
            set;
        }

        /// <summary>
        /// 表体 
        /// </summary>
        [XmlElement("Body")]
        public Body _Body//节点名称不能与class中的class名称相同
        {
            get;
            set;
        }

        /// <summary>
        ///  Body
        /// </summary>
        public class Body
        {
             /// <summary>
            /// 指令代码
            /// </summary>
            [XmlElement]
            public string LogisticsExchangeCode
            {
                // A bare XmlElement attribute uses the property name, so this is written as
                // LogisticsExchangeCode; the same holds for every unnamed XmlElement below.
                get;
                set;
            }


            /// <summary>
            /// 反馈结构  10:成功  20:失败
            /// </summary>
            [XmlElement]
            public string ResultCode
            {
                // Kept as a string, so callers compare it with the code text rather than with a
                // number.
                get;
                set;
            }

            /// <summary>
            /// 企业明细
            /// </summary>
            [XmlElement("EnterpriseDetail")]
            public EnterpriseDetail _EnterpriseDetail
            {
                // When the XML has no EnterpriseDetail element, deserialising leaves this property
                // null, so readers must check it before reaching into the detail fields.
                get;
                set;
            }

            /// <summary>
            /// 企业明细节点
            /// </summary>
            public class EnterpriseDetail
            {
                /// <summary>
                /// 企业名称
                /// </summary>
                [XmlElement]
                public string EnterpriseName
                {
                    // Each detail value is read as raw text with no parsing or checking; an absent
                    // element stays null.
                    get;
                    set;
                }

                /// <summary>
                /// 邮件地址
                /// </summary>
                [XmlElement]
                public string Email
                {
                    get;
                    set;
                }
                /// <summary>
                /// 交换服务器名称
                /// </summary>
                [XmlElement]
                public string SwitchServerName
                {
                    get;
                    set;
                }
                /// <summary>
                /// 联网注册地址
                /// </summary>
                [XmlElement]
                public string EnterpriseRegistrationAddress
                {
                    get;
                    set;
                }
                /// <summary>
                /// 行政区属性标识码
                /// </summary>
                [XmlElement]
                public string CountrySubdivisionIdentifier
                {
                    get;
                    set;
                }
                /// <summary>
                /// 联系人
                /// </summary>
                [XmlElement]
                public string ContactName
                {
                    get;
                    set;
                }
                /// <summary>
                /// 电话
                /// </summary>
                [XmlElement]
                public string TelephoneNumber
                {
                    get;
                    set;
                }
                /// <summary>
                /// 营业执照持有者账户
                /// </summary>
                [XmlElement]
                public string OrganizationCode
                {
                    get;
                    set;
                }
                /// <summary>
                /// 附属文件名
                /// </summary>
                [XmlElement]
                public string AnnexFileName
                {
                    get;
                    set;
                 }
            }

        }
    }
}
