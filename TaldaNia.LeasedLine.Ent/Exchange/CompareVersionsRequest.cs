/*
 * XML request for a version comparison. It has a Root element with a Header, and a Body that names
 * the data element and the version the client holds.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    //丰富数据类型版本校验请求
    [XmlRoot("Root")]
    public class CompareVersionsRequest
    {
        /// <summary>
        /// 发送头
        /// </summary>
        [XmlElement("Header")]
        public Header _Header { get; set; }
        /// <summary>
        /// 发送体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }
        /// <summary>
        /// Both fields are strings, so the client version is sent exactly as given, with no numeric
        /// parsing or formatting.
        /// </summary>
        public class Body
        {
            /// <summary>
            /// 数据单元标识
            /// </summary>
            [XmlElement]
            public string DataElementID { get; set; }
            /// <summary>
            /// 客户端版本
            /// </summary>
            [XmlElement]
            public string VersionIdentifier { get; set; }

        }
    }
}
