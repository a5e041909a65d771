/*
 * Supplies the common header for exchange messages serialized by XmlSerializer. The message ID and
 * the send time are kept as typed values, and proxy string properties expose them under the
 * element names, converting in both directions.
 */
using System;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 基础属性
    /// </summary>
    [Serializable]
    public class Header
    {
        /// <summary>
        /// Both typed members are hidden with [XmlIgnore]. Without it, they would be serialized
        /// too, and their names would clash with the proxy elements that use the same names.
        /// </summary>
        [XmlIgnore]
        public DateTime MessageSendingDateTime;

        /// <summary>
        /// 报文唯一ID
        /// </summary>
        [XmlIgnore]
        public Guid MessageReferenceNumber { get; set; }

        /// <summary>
        /// 报文唯一ID
        /// </summary>
        [XmlElement("MessageReferenceNumber")]
        public string ProxyMessageReferenceNumber
        {
            get
            {
                return MessageReferenceNumber.ToString();
            }
            set
            {
                // Null, empty or whitespace-only text maps to the default Guid instead of
                // throwing. Any other text must parse as a Guid, or new Guid throws
                // FormatException.
                if (string.IsNullOrWhiteSpace(value))
                {
                    MessageReferenceNumber = default(Guid);
                    return;
                }
                MessageReferenceNumber = new Guid(value);
            }
        }


        /// <summary>
        /// 单据功能性名称
        /// </summary>
        [XmlElement]
        public string DocumentName { get; set; }

        /// <summary>
        /// 单据版本号
        /// </summary>
        [XmlElement]
        public string DocumentVersionNumber { get; set; }


        /// <summary>
        ///  交换关系代码
        /// </summary>
        [XmlElement]
        public string SenderCode { get; set; }


        /// <summary>
        /// 传输发送⽇期时间 2018-12-23T06:00:00Z
        /// </summary>
        [XmlElement("MessageSendingDateTime")]
        public string ProxyMessageSendingDateTime
        {
            get
            {
                return Ext.ToString(MessageSendingDateTime, true);
            }
            set
            {
                MessageSendingDateTime = Ext.ToDateTime(value);
            }
        }
    }

}
