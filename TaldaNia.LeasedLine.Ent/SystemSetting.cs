using System.Runtime.Serialization;
 
namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>  
    /// 系统设置参数 模型  
    /// </summary> 
    [DataContract]
    public class SystemSetting
    {
        /// <summary>计算运费的时间段(小时)</summary>
        [DataMember]
        public int Hours { get; set; }
        /// <summary>身份验证(元/次)</summary>
        [DataMember]
        public decimal Identityverification { get; set; }
        /// <summary>最低充值金额</summary>
        [DataMember]
        public decimal Minimumrecharge { get; set; }
        /// <summary>短信费(元/条)</summary>
        [DataMember]
        public decimal SMScharges { get; set; }
        /// <summary>短信推送(单/次)</summary>
        [DataMember]
        public int Repetition { get; set; }
        /// <summary>手机号码归属地查询费</summary>
        [DataMember]
        public decimal MobileLocation { get; set; }
    }
}
