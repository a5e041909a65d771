/*
 * Data contract for a statistics reply: an int Result plus a list of TrafficflowStatisticsView
 * rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 人财流量统计
    /// </summary>
    [DataContract]
    public class TrafficflowStatisticsViews
    {
        /// <summary>
        /// 结果
        /// </summary>
        [DataMember]
        public int Result { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        [DataMember]
        public List<TrafficflowStatisticsView> listdata { get; set; }
        /// <summary>
        /// 构造
        /// </summary>
        public TrafficflowStatisticsViews()
        {
            // An empty list spares callers a null check. DataContractSerializer skips
            // constructors, though, so a payload without listdata leaves it null.
            listdata = new List<TrafficflowStatisticsView>();
        }
    }
}
