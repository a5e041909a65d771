/*
 * Operations and the rights built on them, for data-contract transfer. RightMeta extends
 * OperateInfos with a name, a code, module and operation IDs, and a list of operations.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace TaldaNia.LeasedLine.Ent
{
    [DataContract]
    public class OperateInfos //操作信息
    {
        [DataMember]
        public Guid ID { get; set; }
        [DataMember]
        public String OperateName { get; set; } //操作名
        [DataMember]
        public String Remark { get; set; } //简介
        [DataMember]
        public DateTime AddTime { get; set; }
    }

    /// <summary>
    /// ID, Remark and AddTime are declared again here, which hides the base properties. Code that
    /// sees the object as OperateInfos reads the base copies, which are stored separately.
    /// </summary>
    [DataContract]
    public class RightMeta : OperateInfos //模块操作
    {
        [DataMember]
        public Guid ID { get; set; }
        [DataMember]
        public String RightName { get; set; } //名称
        [DataMember]
        public String RightCode { get; set; } //标识
        [DataMember]
        public String Remark { get; set; } //简介
        [DataMember]
        public Guid ModuleID { get; set; } //模块ID
        /// <summary>
        /// Links the right to one operation by Guid, while ListOperateInfos can carry several whole
        /// operation records.
        /// </summary>
        [DataMember]
        public Guid OperateID { get; set; } //操作ID
        [DataMember]
        public DateTime AddTime { get; set; }
        [DataMember]
        public IList<OperateInfos> ListOperateInfos { get; set; }
    }
}
