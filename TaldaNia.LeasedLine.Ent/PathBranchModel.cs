/*
 * Data-contract record for one step of a stowage bill's route. It names the start, end and current
 * branches by ID and by name, and holds arrival and departure times.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    ///  //配载单+货运单的路径进程
    /// </summary>
    [DataContract]
    public class PathBranchModel
    {
        /// <summary>
        /// 配载单配载单ID
        /// </summary>
        [DataMember]
        public Guid StowageBillID
        {
            get;
            set;
        }

        /// <summary>
        /// 起始点部ID
        /// </summary>
        [DataMember]
        public Guid StartBranchID
        {
            // The branch IDs here are non-nullable Guids, unlike the nullable branch IDs on
            // ConsignmentBill, so an unset branch shows up as the default Guid rather than null.
            get;
            set;
        }

        /// <summary>
        /// 目的点部ID
        /// </summary>
        [DataMember]
        public Guid EndBranchID
        {
            get;
            set;
        }

        /// <summary>
        /// 当前点部ID
        /// </summary>
        [DataMember]
        public Guid CurrentBranchID
        {
            get;
            set;
        }

        /// <summary>
        /// 起始点部名
        /// </summary>
        [DataMember]
        public string StartBranchName
        {
            get;
            set;
        }

        /// <summary>
        /// 目的点部名
        /// </summary>
        [DataMember]
        public string EndBranchName
        {
            get;
            set;
        }

        /// <summary>
        /// 当前点部名
        /// </summary>
        [DataMember]
        public string CurrentBranchName
        {
            get;
            set;
        }

        /// <summary>
        /// 到达时间
        /// </summary>
        [DataMember]
        public DateTime? ArriveTime
        {
            // The times are nullable, so a step can be recorded before the goods arrive or leave;
            // null means no time was set.
            get;
            set;
        }

        /// <summary>
        /// 离开时间
        /// </summary>
        [DataMember]
        public DateTime? LeaveTime
        {
            get;
            set;
        }
    }
}
