using System;
using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 身份证校验请求 模型  
    /// </summary> 
    [DataContract]
    public class IDCardCheckRequest
    {
        /// <summary> FullName </summary>
        [DataMember]
        public string FullName { get; set; }

        /// <summary>身份证号 </summary>
        [DataMember]
        public string IDCardNo { get; set; }

        /// <summary>下单公司ID </summary>
        [DataMember]
        public Guid CorporationID { get; set; }

        /// <summary>下单人ID </summary>
        [DataMember]
        public Guid UserID { get; set; }

        /// <summary>用户名 </summary>
        [DataMember]
        public string UserName { get; set; }
    }
}
