/*
 * Header written at the top of CarInfoUpload and ConsignmentBillExhange3_1_1 by XmlSerializer. The
 * typed Guid reference number and the DateTime send time are kept out of the XML and round-trip as
 * text through proxy properties.
 */
using System;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    [Serializable]
    public class Header3_1_1
    {
        public Header3_1_1()
        {
        }

        /// <summary>
        /// 消息参考
        /// </summary>
        [XmlIgnore]
        public Guid MessageReferenceNumber { get; set; }

        [XmlElement("MessageReferenceNumber")]
        public string ProxyMessageReferenceNumber
        {
            get
            {
                return MessageReferenceNumber.ToString();
            }
            set
            {
                // Null, empty or whitespace text reads back as an empty Guid. Any other text must
                // parse as a Guid, or the constructor throws FormatException and deserialization
                // fails.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MessageReferenceNumber = default(Guid);
                }
                else
                {
                    MessageReferenceNumber = new Guid(value);
                }
            }
        }

        /// <summary>
        /// 单证名称
        /// </summary>
        [XmlElement]
        public string DocumentName { get; set; }

        /// <summary>
        /// 单证版本号
        /// </summary>
        [XmlElement]
        public string DocumentVersionNumber { get; set; }

        /// <summary>
        /// 发送方代码
        /// </summary>
        [XmlElement]
        public string SenderCode { get; set; }

        [XmlIgnore]
        public DateTime MessageSendingDateTime;

        [XmlElement("MessageSendingDateTime")]
        public string ProxyMessageSendingDateTime
        {
            get
            {
                return MessageSendingDateTime.ToString(true);
            }
            set
            {
                // Unlike the CountTime proxies, this setter writes back, so the send time
                // round-trips through the ToString(true) and ToDateTime pair.
                MessageSendingDateTime = value.ToDateTime();
            }
        }

        /// <summary>
        /// 消息功能代码
        /// </summary>
        [XmlElement]
        public string MessageFunctionCode { get; set; }
    }
}
