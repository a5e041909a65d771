/*
 * Data-contract record with a Guid ID, text Content, an owning corporationID and an AddTime. All
 * four properties are DataMembers, so all four are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 改变到达状态短信业务对象
    /// </summary>
    [DataContractAttribute]
    public class ArrivalSMS
    {
        [DataMemberAttribute]
        public Guid ID { set; get; } 

        [DataMemberAttribute]
        public string Content { set; get; }

        [DataMemberAttribute]
        public Guid corporationID { set; get; }

        [DataMemberAttribute]
        public DateTime AddTime { set; get; }

    }
}
