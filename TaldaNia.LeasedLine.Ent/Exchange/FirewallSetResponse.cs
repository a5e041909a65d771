/*
 * Maps, for XmlSerializer, an XML document whose Root holds a Header, read through Header3_1_1,
 * and a Body whose only field is a ResultCode string.
 */
using System.Xml.Serialization;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [XmlRoot("Root")]
    public class FirewallSetResponse
    {
        #region Public Properties

        [XmlElement("Header")]
        public Header3_1_1 _Header { get; set; }

        [XmlElement("Body")]
        public Body _Body { get; set; }

        #endregion

        public class Body
        {
            #region Public Properties

            [XmlElement]
            public string ResultCode { get; set; }

            #endregion
        }
    }
}
