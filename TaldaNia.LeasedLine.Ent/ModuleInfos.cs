/*
 * Describes one module in a parent-child tree. It is identified by ID and linked upward through
 * ParentID, and it carries its name, remark, add time and the rights attached to it, all as data
 * members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 模块信息实体
    /// </summary>
    [DataContract]
    public class ModuleInfos
    {
        /// <summary>
        /// 模块ID
        /// </summary>
        [DataMember]
        public Guid ID
        {
            get;
            set;
        }
        /// <summary>
        /// 模块名称
        /// </summary>
        [DataMember]
        public string ModuleName
        {
            get;
            set;
        }
        /// <summary>
        /// 父ID
        /// </summary>
        [DataMember]
        public Guid ParentID
        {
            // Non-nullable, so a module whose parent is never set carries Guid.Empty rather than
            // null.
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
        /// 集合：是否分配权限：区分是否分配权限的条件
        /// </summary>
        [DataMember]
        public IList<RightMeta> ListRightMeta { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public DateTime AddTime { get; set; }
    }
}
