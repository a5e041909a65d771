/*
 * Data contract for one service-period record of a company account: period, renewal time, charge,
 * start and end times and remarks.
 */
using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 服务类
    /// </summary>
    [DataContract]
    public class Servicerecord 
    {
       
        
        
        [DataMember]
        public string CompanyAccount
        {
            get;
            set;
        }

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// An int with no unit fixed by this class; Serviceendtime is stored separately, not
        /// derived from Servicestarttime and this period.
        /// </summary>
        [DataMember]
        public int Periodofservice
        {
            get;
            set;
        }

        /// <summary>
        /// Renewaltime is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember]
        public DateTime Renewaltime
        {
            get;
            set;
        }

        [DataMember]
        public decimal Servicecharges
        {
            get;
            set;
        }

        [DataMember]
        public DateTime Serviceendtime
        {
            get;
            set;
        }
        [DataMember]
        public DateTime Servicestarttime
        {
            get;
            set;
        }

        [DataMember]
        public string Remarks
        {
            get;
            set;
        }
    }
}
