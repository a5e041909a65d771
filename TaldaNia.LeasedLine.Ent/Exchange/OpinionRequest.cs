/*
 * Models an XML message with a Header3_1_1 header and a Body carrying a question code, title, free
 * text, issue time, issuer and exchange identifiers.
 */
using System;




using System.Xml.Serialization;



namespace TaldaNia.LeasedLine.Ent.Exchange

{
    [XmlRoot("Root")]

    public class OpinionRequest

    {

        [XmlElement("Header")]

        public TaldaNia.LeasedLine.Ent.Exchange._3_1_1.Header3_1_1 _Header { get; set; }



        [XmlElement("Body")]

        public Body _Body { get; set; }



        public class Body

        {

            [XmlElement]

            public string QuestionCode { get; set; }



            [XmlElement]

            public string TextTitle { get; set; }



            [XmlElement]

            public string FreeText { get; set; }



            /// <summary>
            /// A public field, not a property; XmlIgnore keeps it out of the XML, and the proxy
            /// below carries it as text through Ext.
            /// </summary>
            [XmlIgnore]

            public DateTime IssueDateTime;

            [XmlElement("IssueDateTime")]

            public string ProxyIssueDateTime

            {

                get { return Ext.ToString(IssueDateTime, true); }

                set { IssueDateTime = Ext.ToDateTime(value); }

            }



            [XmlElement]

            public string IssuerName { get; set; }



            [XmlElement]

            public string LogisticsExchangeCode { get; set; }



            [XmlElement]

            public string InformationSystemNumber { get; set; }



            /// <summary>
            /// The element name is the property name as written, so renaming it changes the XML.
            /// </summary>
            [XmlElement]

            public string InfomationType { get; set; }

        }
    }
}
