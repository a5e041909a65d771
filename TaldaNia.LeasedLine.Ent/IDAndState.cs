/*
 * Pairs an identifier of any type T with an integer state for data-contract serialization.
 */
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class IDAndState<T>
    {
        [DataMember]
        public T ID { get; set; }
        [DataMember]
        public int State { get; set; }
    }
}
