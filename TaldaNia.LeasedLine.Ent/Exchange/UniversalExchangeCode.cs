/*
 * Models the smallest Root message here: a Header3_1_1 header and a Body carrying only a
 * LogisticsExchangeCode element.
 */
using System.Xml.Serialization;



namespace TaldaNia.LeasedLine.Ent.Exchange

{
    [XmlRoot("Root")]

    public class UniversalExchangeCode

    {

        [XmlElement("Header")]

        public TaldaNia.LeasedLine.Ent.Exchange._3_1_1.Header3_1_1 _Header { get; set; }

        [XmlElement("Body")]

        public Body _Body { get; set; }



        public class Body

        {

            [XmlElement]

            public string LogisticsExchangeCode { get; set; }

        }

    }

}
