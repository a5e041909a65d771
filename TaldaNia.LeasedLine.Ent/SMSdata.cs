using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// SMS数据
    /// </summary>
    [DataContract]
    public class SMSdata : ObjectOwner
    {
        /// <summary>
        ///发送的短信内容
        /// </summary>
        [DataMember]
        public string Content { get; set; }

        /// <summary>
        ///消费的金额
        /// </summary>
        [DataMember]
        public decimal Cost { get; set; }

        /// <summary>
        ///网点短信设置查看
        /// </summary>
        [DataMember]
        public int smsConnt { get; set; }

        /// <summary>
        /// 系统设置：
        /// 0关闭
        /// 5开启发送到收货企业
        /// 10开启发送到发货企业
        /// 15开启发货与收货
        /// </summary>
        [DataMember]
        public int SID { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        public string Mobile { get; set; }

        /// <summary>
        /// 手机号集合
        /// </summary>
        [DataMember]
        public string[] Mobiles { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        [DataMember]
        public DateTime SendTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public SMSstatus Status { get; set; }

        /// <summary>
        /// 短信类型
        /// </summary>
        [DataMember]
        public SMStype Type { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DataMember]
        public string ContactName { get; set; }

        /// <summary>
        /// 短信状态
        /// </summary>
        [DataContract]
        public enum SMSstatus : byte
        {
            /// <summary>
            /// 成功
            /// </summary>
            [EnumMember]
            [Description("发送成功")]
            Success = 5,
            /// <summary>
            /// 失败
            /// </summary>
            [EnumMember]
            [Description("发送失败")]
            Failure = 10,
            /// <summary>
            /// 全部
            /// </summary>
            [EnumMember]
            [Description("全部")]
            Go = 15,
            
        }
        /// <summary>
        /// 短信类型
        /// </summary>
        [DataContract]
        public enum SMStype
        {
            /// <summary>
            /// 用户短信
            /// </summary>
            [EnumMember]
            [Description("用户短信")]
            Usermessage = 5,
            /// <summary>
            /// 系统短信
            /// </summary>
            [EnumMember]
            [Description("系统短信")]
            Systemmessages = 10,
        }
    }
}
