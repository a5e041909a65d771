/*
 * Shapes a firewall-setting request for XmlSerializer as a Root element holding a Header3_1_1
 * header and a Body with the exchange code and blacklist text.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    //防火墙设置请求
    [XmlRoot("Root")]
    public class FirewallSetRequest
    {
        /// <summary>
        /// 基础属性
        /// </summary>
        [XmlElement("Header")]
        public _3_1_1.Header3_1_1 _Header { get; set; }

        /// <summary>
        /// 消息体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }

        /// <summary>
        /// Both Body fields are strings, and a null one is left out of the XML.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 物流交换代码 由互联平台为授权给本系统使用的企业自动分配
            /// </summary>
            [XmlElement]
            public string LogisticsExchangeCode { get; set; }

            /// <summary>
            /// 公司网站IP屏蔽
            /// </summary>
            [XmlElement]
            public string BlacklistIdentification { get; set; }
        }
    }
}
