/*
 * Pairs a waybill's charge-off record with a stowage bill so that one data-contract object can
 * carry both for a progress query; neither property is initialized, so either may be null.
 */
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 查询进程
    /// </summary>
    [DataContract]
    public class ConsignmentBillPathBranh
    {
        /// <summary>
        /// 货运单配载单状态
        /// </summary>
        [DataMember]
        public ConsignmentBillsChargeOff ConsignmentBillsChargeOff
        {
            get;
            set;
        }

        /// <summary>
        /// 配载单路径状态
        /// </summary>
        [DataMember]
        public StowageBill StowageBill
        {
            get;
            set;
        }
    }
}
