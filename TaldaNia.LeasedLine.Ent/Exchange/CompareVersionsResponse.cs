/*
 * XML reply to a version comparison. It echoes the data element ID with the server and client
 * version numbers, under the same Root, Header and Body layout as the request.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    //丰富数据类型版本校验响应
    [XmlRoot("Root")]
    public class CompareVersionsResponse
    {
        /// <summary>
        /// 接收头
        /// </summary>
        [XmlElement("Header")]
        public Header _Header { get; set; }
        /// <summary>
        /// 接收体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }
        /// <summary>
        /// Both versions come back as strings. This type only holds them, so any comparison between
        /// ServerVersionNumber and ClientVersionNumber happens in the caller.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 数据元唯一标识符，全局唯一。
            /// </summary>
            [XmlElement]
            public string DataElementID { get; set; }
            /// <summary>
            /// 服务端版本号
            /// </summary>
            [XmlElement]
            public string ServerVersionNumber { get; set; }
            /// <summary>
            /// 客户端版本号
            /// </summary>
            [XmlElement]
            public string ClientVersionNumber { get; set; }
        }
    }
}
