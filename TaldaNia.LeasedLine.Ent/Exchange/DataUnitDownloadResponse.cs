/*
 * XML reply to a data unit download. It has a Root with a Header and a Body, and the Body holds a
 * list of data units. Each unit describes one data element by ID, code, names, category,
 * definition, relations, data type, format, value ID, measurement unit, version and update notes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// Shares the Root element name with the other exchange messages, so the matching serializer
    /// has to be chosen before reading.
    /// </summary>
    [XmlRoot("Root")]
    public class DataUnitDownloadResponse
    {
        /// <summary>
        /// 发送信息头
        /// </summary>
        [XmlElement("Header")]
        public Header _Header { get; set; }
        /// <summary>
        /// 发送信息体
        /// </summary>
        [XmlElement("Body")]
        public Body _Body { get; set; }
        public class Body
        {
            /// <summary>
            /// A named XmlElement on a list flattens it: there is no wrapper element, and each item
            /// is a DataUnit element directly under Body. Changing to XmlArray would add a wrapper,
            /// and existing replies would no longer read into this list.
            /// </summary>
            [XmlElement("DataUnit")]
            public List<DataUnit> _DataUnit { get; set; }
            /// <summary>
            /// Every field is a string, including the ten-digit DataElementCode and the
            /// VersionIdentifier, so leading zeros and exact formats arrive unchanged.
            /// </summary>
            public class DataUnit
            {
                /// <summary>
                /// 数据元唯一标识符，标准下载中放入GUID
                /// </summary>
                [XmlElement]
                public string DataElementID { get; set; }
                /// <summary>
                /// 数据元中文名称
                /// </summary>
                [XmlElement]
                public string DataElementChineseName { get; set; }
                /// <summary>
                /// 数据元代码由十位数字组成，目前制定的数据元代码共包括两个部分
                /// </summary>
                [XmlElement]
                public string DataElementCode { get; set; }
                /// <summary>
                /// 数据元英文名称
                /// </summary>
                [XmlElement]
                public string DataElementEnglishName { get; set; }
                /// <summary>
                /// 数据元所属类别
                /// </summary>
                [XmlElement]
                public string DuTymc { get; set; }
                /// <summary>
                /// 数据元定义，用简洁、精确的词语对数据元的本质属性进行规范性描述。
                /// </summary>
                [XmlElement]
                public string DataElementDefinition { get; set; }
                /// <summary>
                /// 数据元与其他数据元之间的相互联系
                /// </summary>
                [XmlElement]
                public string DataElementRelations { get; set; }
                /// <summary>
                /// 数据类型
                /// </summary>
                [XmlElement]
                public string DataType { get; set; }
                /// <summary>
                /// 数据格式vvccccXXX，
                /// </summary>
                [XmlElement]
                public string DataElementvvccccFormat { get; set; }
                /// <summary>
                /// 数据单元值代码唯一标识符
                /// </summary>
                [XmlElement]
                public string DataElementValueId { get; set; }
                /// <summary>
                /// 计量单位
                /// </summary>
                [XmlElement]
                public string MeasurementUnitCode { get; set; }
                /// <summary>
                /// 数据单元版本
                /// </summary>
                [XmlElement]
                public string VersionIdentifier { get; set; }
                /// <summary>
                /// 所属版本的更新说明 
                /// </summary>
                [XmlElement]
                public string FreeText { get; set; }

            }
        }
    }

}
