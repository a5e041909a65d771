/*
 * XML reply message under a Root element with a 3_1_1 Header and a Body. The Body carries the
 * question code, reply text, issuer, exchange code and information identity. Its issue time is
 * held as a DateTime and crosses the XML boundary through a string proxy. There is no constructor,
 * so _Header and _Body stay null until they are assigned or deserialized.
 */
using System;
using TaldaNia.LeasedLine.Ent;
using System.Xml;
using System.Xml.Serialization;

using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [XmlRoot("Root")]
    public class ReplyResponse
    {
        [XmlElement("Header")]
        public Header3_1_1 _Header { get; set; }
        [XmlElement("Body")]
        public Body _Body { get; set; }
        public class Body
        {
            /// <summary>
            /// A public field hidden from XmlSerializer; ProxyIssueDateTime writes it as text.
            /// </summary>
            [XmlIgnore]
            public DateTime IssueDateTime;
            [XmlElement]
            public String QuestionCode { get; set; }
            [XmlElement]
            public String FreeText { get; set; }
            [XmlElement("IssueDateTime")]
            public String ProxyIssueDateTime
            {
                // Serialization produces the IssueDateTime element from this getter, using
                // Ext.ToString with its flag set to true.
                get { return Ext.ToString(IssueDateTime, true); }
                // On read, Ext.ToDateTime parses the element text back into the field.
                set { IssueDateTime = Ext.ToDateTime(value); }
            }
            [XmlElement]
            public String IssuerName { get; set; }
            [XmlElement]
            public String LogisticsExchangeCode { get; set; }
            [XmlElement]
            public String InfomationIdentity { get; set; }
        }
    }
}
