/*
 * Data-contract record of a corporation's upload, holding the corporation, the upload time and the
 * number of items.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    [DataContract]
    public class TrafficflowUploadTemp
    {
        [DataMember]
        public Guid corporationID { get; set; }
        [DataMember]
        public DateTime uploadTime { get; set; }
        [DataMember]
        public Int32 uploadCount { get; set; }
    }
}
