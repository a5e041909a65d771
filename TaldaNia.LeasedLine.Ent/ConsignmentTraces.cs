/*
 * Carries one cargo tracking record as a data contract: who added it (user, corporation, login
 * name and real name), when it was added and when the tracked event took place, the vehicle plate,
 * area and remark, and the waybill number and stowage bill it belongs to. Every property is marked
 * as a data member, so all of them travel when the object is serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 货物跟踪实体
    /// </summary>
    [DataContract]
    public class ConsignmentTraces
    {
        /// <summary>
        /// 货物跟踪ID
        /// </summary>
        [DataMember]
        public Guid ID
        {
            get;
            set;
        }

        /// <summary>
        /// 添加货物跟踪用户ID
        /// </summary>
        [DataMember]
        public Guid UserID
        {
            get;
            set;
        }

        /// <summary>
        /// 添加货物跟踪集团ID
        /// </summary>
        [DataMember]
        public Guid CorporationID
        {
            get;
            set;
        }

        /// <summary>
        /// 用户名
        /// </summary>
        [DataMember]
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string RealName
        {
            get;
            set;
        }

        /// <summary>
        /// 添加日期
        /// </summary>
        [DataMember]
        public DateTime AddTime
        {
            get;
            set;
        }

        /// <summary>
        /// 实施时间
        /// </summary>
        [DataMember]
        public DateTime Time
        {
            // Time is kept apart from AddTime: AddTime holds when the entry was added, Time when
            // the tracked action took place. Both are non-nullable and stay DateTime.MinValue if
            // never set.
            get;
            set;
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        [DataMember]
        public string CarCode
        {
            get;
            set;
        }

        /// <summary>
        /// 区域
        /// </summary>
        [DataMember]
        public string Area
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark
        {
            get;
            set;
        }
        /// <summary>
        /// 运单编号
        /// </summary>
        [DataMember]
        public string ConsignmentBillSN
        {
            get;
            set;
        }
        /// <summary>
        /// 配载单ID
        /// </summary>
        [DataMember]
        public Guid StowageBillID
        {
            // Non-nullable, so a trace that is not tied to a stowage bill carries Guid.Empty
            // rather than null.
            get;
            set;
        }
    }
}
