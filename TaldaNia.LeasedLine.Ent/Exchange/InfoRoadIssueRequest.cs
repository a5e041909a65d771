/*
 * XML request for publishing road information, using the same Root, Header and Body layout as the
 * general publish request. It has no category field. Its issue time is a plain string, so the
 * caller must supply already formatted text and no date conversion takes place.
 */
using System;
using System.Xml.Serialization;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 道路信息发布请求
    /// </summary>
    [XmlRoot("Root")]
    [Serializable]
    public class InfoRoadIssueRequest
    {
        [XmlElement("Header")]
        public Header3_1_1 _Header { get; set; }
        [XmlElement("Body")]
        public Body _Body { get; set; }

        /// <summary>
        /// Creates the header and body, so neither element is null when fields are filled in or the
        /// object is serialized.
        /// </summary>
        public InfoRoadIssueRequest()
        {
            this._Header = new Header3_1_1();
            this._Body = new Body();
        } 

        [Serializable]
        public class Body
        {
            /// <summary>
            /// 发布标题
            /// </summary>
            [XmlElement]
            public String InfoTitle { set; get; }
            /// <summary>
            /// 发布内容
            /// </summary>
            [XmlElement]
            public String FreeText { set; get; }
            /// <summary>
            /// 企业标识区
            /// </summary>
            [XmlElement]
            public String LogisticsExchangeCode { set; get; }
            /// <summary>
            /// publish时间
            /// </summary>
            [XmlElement]
            public String IssueDateTime { set; get; }
        }
    }
}
