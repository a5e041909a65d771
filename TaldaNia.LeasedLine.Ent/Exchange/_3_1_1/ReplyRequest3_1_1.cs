/*
 * Maps, for XmlSerializer, an XML reply whose Root holds a Header and a Body. The Body carries a
 * question code, free text, an issue time, the issuer's name and exchange identifiers.
 */
using System;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    [XmlRoot("Root")]
    public class ReplyRequest3_1_1
    {
        #region Public Properties

        [XmlElement("Header")]
        public Header _Header { get; set; }

        [XmlElement("Body")]
        public Body _Body { get; set; }

        #endregion

        public class Body
        {
            #region Public Properties

            [XmlElement]
            public string QuestionCode { get; set; }

            [XmlElement]
            public string FreeText { get; set; }

            /// <summary>
            /// The DateTime itself is kept out of the XML. ProxyIssueDateTime writes and reads it
            /// as text.
            /// </summary>
            [XmlIgnore]
            public DateTime IssueDateTime;

            [XmlElement("IssueDateTime")]
            public string ProxyIssueDateTime
            {
                // Both directions go through Ext, so the text form of IssueDateTime in the XML is
                // whatever Ext.ToString and Ext.ToDateTime use.
                get { return Ext.ToString(IssueDateTime, true); }
                set { IssueDateTime = Ext.ToDateTime(value); }
            }

            [XmlElement]
            public string IssuerName { get; set; }

            [XmlElement]
            public string LogisticsExchangeCode { get; set; }

            [XmlElement]
            public string InfomationIdentity { get; set; }

            #endregion
        }
    }
}
