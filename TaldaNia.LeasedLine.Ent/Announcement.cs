/*
 * Announcement record carried as a data contract: content, title, a publisher string, creation and
 * release dates, an integer ID and a byte status. No Order is set, so DataContractSerializer
 * writes these members in alphabetical order by name.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 公告
    /// </summary>
    [DataContract]
    public class Announcement
    {
        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Release { get; set; }

        [DataMember]
        public DateTime ReleaseDate { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public byte Status { get; set; }
    }
}
