/*
 * Data contract holding a consignment-input mode as the int Process, beside ObjectOwner's members.
 */
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class ProcessSet : ObjectOwner
    {
        /// <summary>
        /// 运单录入方式
        /// </summary>
        [DataMember]
        public int Process { get; set; }
    }
}
