/*
 * Defines the XML shape of a waybill status change message for XmlSerializer. A Root element holds
 * a shared Header and a Body with the waybill number, status code, change time, place, person and
 * remark, followed by zero or more DetailStatusInfo entries. Each entry describes a job order with
 * its vehicle, driver and loading, arrival and receipt times. Element names come from the
 * attributes or, where none is given, from the property names, so renaming a property changes the
 * XML.
 */
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange._3_1_1
{
    /// <summary>
    /// 运单状态变更交换单
    /// </summary>
    [XmlRoot("Root")]
    public class ConsignmentStateBillExchange3_1_1
    {
        [XmlElement("Header")]
        public Header3_1_1 Header
        {
            get;
            set;
        }
        /// <summary>
        /// The underscore is only in the property name; XmlElement writes the element as Body.
        /// </summary>
        [XmlElement("Body")]
        public Body _Body
        {
            get;
            set;
        }
        public class Body
        {
            [XmlElement]
            public string ShippingNoteNumber
            {
                get;
                set;
            }
            [XmlElement]
            public string OriginalDocumentNumber
            {
                get;
                set;
            }
            [XmlElement]
            public string ShippingNoteStatusCode
            {
                get;
                set;
            }
            /// <summary>
            /// All dates are plain strings, so the serializer does no date formatting; whoever
            /// fills them decides the exact text that is written.
            /// </summary>
            [XmlElement]
            public string StatusChangeDateTime
            {
                get;
                set;
            }
            [XmlElement]
            public string PlaceOrLocation
            {
                get;
                set;
            }
            [XmlElement]
            public string NameOfPerson
            {
                get;
                set;
            }
            [XmlElement]
            public string Remark
            {
                get;
                set;
            }
            /// <summary>
            /// Each array item is written as a repeated DetailStatusInfo element directly under
            /// Body, with no wrapper; a null array writes no entries.
            /// </summary>
            [XmlElement("DetailStatusInfo")]
            public DetailStatusInfo[] _DetailStatusInfo
            {
                get;
                set;
            }
            /// <summary>
            /// XmlRoot here only names the element when this class is serialized on its own; inside
            /// Body the name comes from the XmlElement on the property.
            /// </summary>
            [XmlRoot("DetailStatusInfo")]
            public class DetailStatusInfo
            {
                [XmlElement]
                public string JobOrderNumber
                {
                    get;
                    set;
                }
                [XmlElement]
                public string VehicleNumber
                {
                    get;
                    set;
                }
                [XmlElement]
                public string LicensePlateTypeCode
                {
                    get;
                    set;
                }
                [XmlElement]
                public string JobOrderStatusCode
                {
                    get;
                    set;
                }
                [XmlElement]
                public string TransportModeNameCode
                {
                    get;
                    set;
                }
                [XmlElement("Driver")]
                public Driver _Driver
                {
                    get;
                    set;
                }
                [XmlElement]
                public string PlaceOfLoading
                {
                    get;
                    set;
                }
                /// <summary>
                /// The element name is taken from the property name exactly as spelled, so
                /// correcting the spelling would change the element name that is written.
                /// </summary>
                [XmlElement]
                public string ResquestedLoadingDateTime
                {
                    get;
                    set;
                }
                [XmlElement]
                public string RequestedUnloadedDate
                {
                    get;
                    set;
                }
                [XmlElement]
                public string EstimatedArrivalDateTime
                {
                    get;
                    set;
                }
                [XmlElement]
                public string DespatchActualDateTime
                {
                    get;
                    set;
                }
                [XmlElement]
                public string GoodsReceiptDateTime
                {
                    get;
                    set;
                }
                [XmlElement]
                public string StatusChangeDateTime
                {
                    get;
                    set;
                }
                /// <summary>
                /// Driver has no XML attributes, so its two properties are written as child
                /// elements named after the properties.
                /// </summary>
                public class Driver
                {
                    public string ContactName
                    {
                        get;
                        set;
                    }
                    public string TelephoneNumber
                    {
                        get;
                        set;
                    }
                }
            }
        }
    }
}
