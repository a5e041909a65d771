/*
 * XML request for waiting messages, sent as a Root element with a Header and a Body. The Body
 * holds an action type and a start and end time range. The times are kept as strings and passed on
 * unchanged. No constructor creates the nested objects, so each one must be assigned before
 * serialization.
 */
using System;
using System.Xml.Serialization;


namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [XmlRoot("Root")]
    public class WaitForReceiveRequest
    {
        /// <summary>
        /// Has no XmlElement attribute, so XmlSerializer names the element after the property,
        /// which is Header.
        /// </summary>
        public Header Header { set; get; }
        [XmlElement("Body")]
        public Body _Body { get; set; }

        public class Body
        {
            /// <summary>
            /// 操作类型
            /// </summary>
            public String ActionType { set; get; }
            /// <summary>
            /// 起讫时间
            /// </summary>
            [XmlElement("MessageSendDateTime")]
            public MessageSendDateTime _MessageSendDateTime { set; get; }

            /// <summary>
            /// Written as a MessageSendDateTime element with StartTime and EndTime children taken
            /// from the property names.
            /// </summary>
            public class MessageSendDateTime
            {
                /// <summary>
                /// 开始时间
                /// </summary>
                public String StartTime { set; get; }
                /// <summary>
                /// 结束时间
                /// </summary>
                public String EndTime { set; get; }
            }
        }
    }
}
