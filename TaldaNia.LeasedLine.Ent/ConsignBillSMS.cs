using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 短信  模型
    /// </summary> 
    [DataContract]
    public class ConsignBillSMS
    {
        /// <summary>
        /// 短信类型
        /// </summary>
        [DataMember]
        public ConsginBillSendSMSType type { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [DataMember]
        public string Mobile { get; set; }
        /// <summary>
        /// 短信内容
        /// </summary>
        [DataMember]
        public string SMSContext { get; set; }
    }
}
