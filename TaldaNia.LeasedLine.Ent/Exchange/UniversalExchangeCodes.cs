/*
 * Serializes to a Root element that holds a Header and a Body listing logistics exchange codes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [XmlRoot("Root")]
    public class UniversalExchangeCodes
    {
        [XmlElement("Header")]
        public Ent.Exchange._3_1_1.Header3_1_1 _Header
        {
            get;
            set;
        }
        [XmlElement("Body")]
        public Body _Body
        {
            get;
            set;
        }
        public class Body
        {
            /// <summary>
            /// Each list entry becomes its own LogisticsExchangeCode element directly inside Body,
            /// with no wrapping element.
            /// </summary>
            [XmlElement]
            public List<string> LogisticsExchangeCode
            {
                get;
                set;
            }
        }
    }
}
