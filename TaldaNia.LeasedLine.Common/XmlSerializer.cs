/*
 * Round-trips objects through XML text with the framework's XmlSerializer for the generic type.
 * Serialize writes into a memory buffer and decodes it as UTF-8; Deserialize reads straight from
 * the string.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// XML 序列化帮助类
    /// </summary>
    public static class XmlSerializer
    {
        /// <summary>
        /// 将对象序列化为 XML 字符串（UTF-8）
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="obj">对象</param>
        /// <returns>XML 字符串</returns>
        public static string Serialize<T>(T obj)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                // UTF8Encoding(false) omits the byte-order mark, so the decoded string does not
                // begin with a U+FEFF character.
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                {
                    serializer.Serialize(writer, obj);
                }
                // The writer was disposed just above, which flushes its buffered output into the
                // stream before ToArray copies it.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// 将 XML 字符串反序列化为对象
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="xml">XML 字符串</param>
        /// <returns>对象</returns>
        public static T Deserialize<T>(string xml)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
