/*
 * XML shape of an activation reply. XmlSerializer maps a Root element that holds a Header, typed
 * as the shared Header3_1_1, and a Body with the assigned exchange code, a result code and free
 * text.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    //丰富数据类型激活响应
    [XmlRoot("Root")]
    public class ActivationResponse
    {
        /// <summary>
        /// 回执头
        /// </summary>
        [XmlElement("Header")]
        public _3_1_1.Header3_1_1 _Header { get; set; }
        /// <summary>
        /// 回执体内容
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }
        /// <summary>
        /// Nested so each message can define its own Body fields while all of them serialize under
        /// the element name Body.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 激活后全国信息交换码
            /// </summary>
            [XmlElement]
            public string LogisticsExchangeCode { get; set; }
            /// <summary>
            /// 结果的状态码
            /// </summary>
            [XmlElement]
            public string ResultCode { get; set; }
            /// <summary>
            /// 激活结果自由文本
            /// </summary>
            [XmlElement]
            public string FreeText { get; set; }
        }
    }

}
