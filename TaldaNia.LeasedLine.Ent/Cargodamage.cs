using System;
using System.Runtime.Serialization;


namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 货损 模型  
    /// </summary> 
    [DataContract]
    public class Cargodamage
    {
        /// <summary> 货损描述 </summary>
        [DataMember]
        public string Cargodamagedescription { get; set; }

        /// <summary> 损坏货物清单 </summary>
        [DataMember]
        public string Cargodamagelist { get; set; }

        /// <summary> 开单ID </summary>
        [DataMember]
        public string ConsignmentnoteID { get; set; }

        /// <summary> 企业ID </summary>
        [DataMember]
        public Guid EnterpriseID { get; set; }

        /// <summary> 货损申请ID </summary>
        [DataMember]
        public int CargodamageID { get; set; }

        /// <summary> 货损申请网点ID </summary>
        /// <remarks> 可以为空 </remarks>
        [DataMember]
        public Guid? NetworkID { get; set; }

        /// <summary> 父级ID </summary>
        /// <remarks> 用于货损处理时，记录原始申请ID </remarks>
        [DataMember]
        public Guid ParentID { get; set; }

        /// <summary> 备往 </summary>
        [DataMember]
        public string Remarks { get; set; }

        /// <summary> 状态 </summary>
        [DataMember]
        public byte Status { get; set; }

        /// <summary> 添加时间 </summary>
        [DataMember]
        public DateTime Time { get; set; }

        /// <summary> 添加人 </summary>
        [DataMember]
        public string Registrant { get; set; }
    }
}
