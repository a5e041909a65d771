/*
 * Describes a response carrying a pending count, as a Header and a Body holding one
 * NotReceiverQuantity section with an action type and a count. Without XmlRoot, XmlSerializer
 * names the root element WaitForReceiveResponse.
 */
using System.Xml.Serialization;


namespace TaldaNia.LeasedLine.Ent.Exchange
{
    public class WaitForReceiveResponse
    {
        public Header Header
        {
            get;
            set;
        }

        /// <summary>
        /// 表体 
        /// </summary>
        [XmlElement("Body")]
        public Body _Body//节点名称不能与class中的class名称相同
        {
            get;
            set;
        }

        /// <summary>
        ///  Body
        /// </summary>
        public class Body
        {
            [XmlElement("NotReceiverQuantity")]
            public NotReceiverQuantity _NotReceiverQuantity
            {
                get;
                set;
            }

            public class NotReceiverQuantity
            {
                public string ActionType
                {
                    get;
                    set;
                }
                /// <summary>
                /// An int, so a missing Quantity element reads back as 0.
                /// </summary>
                public int Quantity
                {
                    get;
                    set;
                }
            }
        }
    }

}
