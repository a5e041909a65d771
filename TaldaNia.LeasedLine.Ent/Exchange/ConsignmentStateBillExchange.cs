/*
 * Models an XML shipping-note status message: Root holds a Header and a Body with the note
 * numbers, status code and change time, plus one DetailStatusInfo block giving the job order,
 * vehicle, transport mode, driver, loading place and key times. Every value, times included, is a
 * plain string written and read exactly as set, with no DateTime conversion.
 */
using System.Xml.Serialization;



namespace TaldaNia.LeasedLine.Ent.Exchange

{
    [XmlRoot("Root")]

    public class ConsignmentStateBillExchange

    {

        /// <summary>
        /// Uses Header, not the Header3_1_1 type of the other Root messages beside it.
        /// </summary>
        [XmlElement("Header")]

        public Header Header { get; set; }

        [XmlElement("Body")]

        public Body _Body { get; set; }







        public class Body

        {

            [XmlElement]

            public string ShippingNoteNumber { get; set; }

            [XmlElement]

            public string OriginalDocumentNumber { get; set; }

            [XmlElement]

            public string ShippingNoteStatusCode { get; set; }

            [XmlElement]

            public string StatusChangeDateTime { get; set; }

            [XmlElement]

            public string Remark { get; set; }



            [XmlElement("DetailStatusInfo")]

            public DetailStatusInfo _DetailStatusInfo { get; set; }



            /// <summary>
            /// XmlRoot here only matters if DetailStatusInfo is serialized on its own; inside Body
            /// the element name comes from the XmlElement on _DetailStatusInfo.
            /// </summary>
            [XmlRoot("DetailStatusInfo")]

            public class DetailStatusInfo

            {

                [XmlElement]

                public string JobOrderNumber { get; set; }

                [XmlElement]

                public string VehicleNumber { get; set; }

                [XmlElement]

                public string LicensePlateTypeCode { get; set; }

                [XmlElement]

                public string JobOrderStatusCode { get; set; }

                [XmlElement]

                public string TransportModeNameCode { get; set; }



                [XmlElement("Driver")]

                public Driver _Driver { get; set; }



                [XmlElement]

                public string PlaceOfLoading { get; set; }

                [XmlElement]

                public string ResquestedLoadingDateTime { get; set; }

                [XmlElement]

                public string RequestedUnloadedDate { get; set; }

                [XmlElement]

                public string DespatchActualDateTime { get; set; }

                [XmlElement]

                public string GoodsReceiptDateTime { get; set; }

                [XmlElement]

                public string StatusChangeDateTime { get; set; }



                /// <summary>
                /// Carries no XML attributes; XmlSerializer still writes its public properties as
                /// child elements named after them.
                /// </summary>
                public class Driver

                {

                    public string ContactName { get; set; }

                    public string TelephoneNumber { get; set; }

                }

            }
        }
    }
}
