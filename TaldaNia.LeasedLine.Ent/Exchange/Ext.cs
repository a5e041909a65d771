/*
 * Helpers for exchanging data as text and bytes. Timestamps go out as fixed 14-digit
 * yyyyMMddHHmmss text, and ToDateTime reads that form and looser ones back, returning
 * DateTime.MaxValue when nothing parses. There are UTF-8 string and byte conversions. A string
 * dictionary is converted to BinaryFormatter bytes and back, and the nested binder limits which
 * types reading may create.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Collections.Generic;
namespace TaldaNia.LeasedLine.Ent.Exchange
{
    public static class Ext
    {
        /// <summary>
        /// The flag's value is never read. Passing any bool just picks this overload over
        /// DateTime's own ToString methods.
        /// </summary>
        public static string ToString(this DateTime time, bool forExchange)
        {
            return time.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// DateTime.MaxValue is the result for empty, whitespace or unparseable input, so callers
        /// must test for it instead of catching an exception.
        /// </summary>
        public static DateTime ToDateTime(this string datetime)
        {
            if (string.IsNullOrWhiteSpace(datetime))
            {
                return DateTime.MaxValue;
            }

            // The pattern is not anchored, so any run of 14 digits anywhere in the string takes
            // this branch. The fields are then cut from fixed positions at the start of the
            // string.
            if (System.Text.RegularExpressions.Regex.IsMatch(datetime, @"(\d{14})"))
            {
                string datayear = datetime.Substring(0, 4);
                string datamonth = datetime.Substring(4, 2);
                string datady = datetime.Substring(6, 2);
                string datahour = datetime.Substring(8, 2);
                string datamin = datetime.Substring(10, 2);
                string datasecond = datetime.Substring(12, 2);
                // The cut pieces are rebuilt as yyyy/MM/dd HH:mm:ss text, the same layout that
                // ToString(time, true) writes.
                return DateTime.Parse(datayear + "/" + datamonth + "/" + datady + " " + datahour + ":" + datamin + ":" + datasecond);
            }
            else if (System.Text.RegularExpressions.Regex.IsMatch(datetime, @"(\d{2}|\d{4})(?:\-)?([0]{1}\d{1}|[1]{1}[0-2]{1})(?:\-)?([0-2]{1}\d{1}|[3]{1}[0-1]{1})(?:\s)?([0-1]{1}\d{1}|[2]{1}[0-3]{1})(?::)?([0-5]{1}\d{1})(?::)?([0-5]{1}\d{1})"))
            {
                // This branch covers 2- or 4-digit years with optional dashes, space and colons.
                // DateTime.Parse throws if the text still does not parse.
                return DateTime.Parse(datetime);
            }
            else
            {
                DateTime result;
                // Any other text gets one culture-dependent TryParse attempt.
                if (DateTime.TryParse(datetime, out result))
                {
                    return result;
                }
                else
                {
                    return DateTime.MaxValue;
                }
            }
        }

        /// <summary>
        /// Encoding.UTF8 throws ArgumentNullException when given null.
        /// </summary>
        public static byte[] ToUTF8Bytes(this string value)
        {
            return Encoding.UTF8.GetBytes(value);
        }

        public static string ToUTF8String(this byte[] value)
        {
            return Encoding.UTF8.GetString(value);
        }

        public static byte[] ToBytes(this Dictionary<string, string> value)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                binFormatter.Serialize(memStream, value);
                // GetBuffer returns the stream's whole internal array, which can be longer than
                // the serialized data. Deserialization reads only up to the end of the serialized
                // object graph.
                return memStream.GetBuffer();
            }
        }

        public static Dictionary<string, string> ToDictionary(this byte[] value)
        {
            using (MemoryStream memStream = new MemoryStream(value))
            {
                BinaryFormatter binFormatter = new BinaryFormatter();
                // Without this binder, the payload could name any type for the formatter to
                // create.
                binFormatter.Binder = new StringDictionaryBinder();
                return (Dictionary<string, string>)binFormatter.Deserialize(memStream);
            }
        }

        /// <summary>
        /// 只允许字符串字典相关类型的反序列化
        /// </summary>
        private sealed class StringDictionaryBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // With throwOnError false, an unresolvable name gives null, which falls through to
                // the exception below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // The serialized form of a Dictionary carries its comparer and an array of
                // KeyValuePair entries. For that reason those types are admitted alongside string,
                // but only from the assembly that defines string.
                if (type != null && type.Assembly == typeof(string).Assembly
                    && (type == typeof(Dictionary<string, string>)
                        || type == typeof(KeyValuePair<string, string>)
                        || type == typeof(KeyValuePair<string, string>[])
                        || type == typeof(string)
                        || typeof(IEqualityComparer<string>).IsAssignableFrom(type)))
                {
                    return type;
                }
                throw new SerializationException("不允许反序列化的类型: " + typeName);
            }
        }
    }
}
