/*
 * XML layout whose root element is Root. It holds a Header and a Body made of NotReceiverQuantity
 * entries, each with an action type and a quantity.
 */
using System.Xml.Serialization;
namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [XmlRootAttribute("Root")]
    public class SearchMessage
    {
        public Header Header { get; set; }
        [XmlElement("Body")]
        public Body _Body { get; set; }

        public class Body
        {
            /// <summary>
            /// Each array item is written as a sibling NotReceiverQuantity element directly under
            /// Body, with no wrapping element.
            /// </summary>
            [XmlElementAttribute("NotReceiverQuantity")]
            public NotReceiverQuantity[] _NotReceiverQuantity { get; set; }

            #region NotReceiverQuantity
            public class NotReceiverQuantity
            {
                [XmlElementAttribute]
                public string ActionType { get; set; }
                [XmlElementAttribute]
                public int Quantity { get; set; }
            }
            #endregion
        }
    }
}
