/*
 * XML message for publishing an information item, serialized under a Root element with Header and
 * Body children. The header type comes from the 3_1_1 namespace. The body holds the title, text,
 * exchange code, category and issue time. The issue time is kept as a DateTime and written through
 * a string property, so the XML carries formatted text while code works with a real date.
 */
using System;
using System.Xml.Serialization;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [XmlRoot("Root")]
    [Serializable]
    public class InfoPublishIssueRequest
    {
        [XmlElement("Header")]
        public Header3_1_1 _Header { get; set; }
        [XmlElement("Body")]
        public Body _Body { get; set; }


        /// <summary>
        /// Both parts are created up front, so callers can set body fields straight away and the
        /// serializer writes both elements.
        /// </summary>
        public InfoPublishIssueRequest()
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
            [XmlIgnore]
            public DateTime issueDateTime { set; get; }
            /// <summary>
            /// publish时间
            /// </summary>
            [XmlElement("IssueDateTime")]
            public String IssueDateTime
            {
                // XmlSerializer reads only this string property, because the DateTime property is
                // XmlIgnore. Formatting is done by Ext.ToString with its flag set to true.
                get { return Ext.ToString(issueDateTime, true); }
                // Incoming text is parsed by Ext.ToDateTime into the ignored DateTime, so both
                // properties always show the same moment.
                set { issueDateTime = Ext.ToDateTime(value); }
            }
            /// <summary>
            /// 信息类别
            /// </summary>
            [XmlElement]
            public String CategoryId { set; get; }
        }
    }
}
