/*
 * Models an XML activation message: a Root element with a Header3_1_1 header and a Body of
 * exchange code, password, system number, time, group and remark.
 */
using System;




using System.Xml.Serialization;



namespace TaldaNia.LeasedLine.Ent.Exchange

{
    [XmlRoot("Root")]

    public class ActivationRequst

    {

        [XmlElement("Header")]

        public TaldaNia.LeasedLine.Ent.Exchange._3_1_1.Header3_1_1 _Header { get; set; }



        [XmlElement("Body")]

        public Body _Body { get; set; }



        public class Body

        {

            [XmlElement]

            public string LogisticsExchangeCode { get; set; }



            [XmlElement]

            public string UserPassword { get; set; }



            [XmlElement]

            public string InformationSystemNumber { get; set; }



            [XmlIgnore]

            public DateTime ActiTime { get; set; }

            /// <summary>
            /// Formats ActiTime through Ext.ToString when written and parses the text back through
            /// Ext.ToDateTime when read, so the text format is whatever Ext uses.
            /// </summary>
            [XmlElement("ActiTime")]

            public string ProxyActiTime

            {

                get { return Ext.ToString(ActiTime, true); }

                set { ActiTime = Ext.ToDateTime(value); }

            }



            [XmlElement]

            public string GroupId { get; set; }



            [XmlElement]

            public string Remark { get; set; }

        }

    }

}
