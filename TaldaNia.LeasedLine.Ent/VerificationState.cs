/*
 * Data-contract verification state, made of a boolean flag and two integer state codes.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class VerificationState
    {
        public VerificationState()
        {
            // A new object starts with true instead of bool's false. DataContractSerializer does
            // not run constructors, so a deserialized object without this member ends up false.
            IsVia = true;
        }
        /// <summary>
        /// 主
        /// </summary>
        [DataMember]
        public Boolean IsVia { get; set; }

        /// <summary>
        /// 核实状态
        /// </summary>
        [DataMember]
        public Int32 ChargeState { get; set; }

        /// <summary>
        /// 反核状态
        /// </summary>
        [DataMember]
        public Int32 FinanceState { get; set; }
    }
}
