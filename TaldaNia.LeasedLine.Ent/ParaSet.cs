using System.Runtime.Serialization;

namespace TaldaNia.LeasedLine.Ent
{
    /// <summary>
    /// 系统参数
    /// </summary>
    [DataContract]
    public class ParaSet : ObjectOwner
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ParaSet()
        {
            //默认为计价参数
            this.ParaType = TaldaNia.LeasedLine.Ent.ParaType.CalculateType;
        }

        /// <summary>
        ///  提成差价
        /// </summary>
        [DataMember]
        public decimal PriceThan { get; set; }

        /// <summary>
        ///  是否发送短信
        /// </summary>
        [DataMember]
        public int SMSSet { get; set; }
     
        /// <summary>
        /// 参数类型
        /// </summary>
        [DataMember]
        public ParaType ParaType { get; set; }

        /// <summary>
        /// 参数值
        /// </summary>
        [DataMember]
        public string ParaValue { get; set; }

        /// <summary>
        /// 参数名
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 是否默认参数（0是,1否）
        /// </summary>
        [DataMember]
        public int IsDefaultPara { get; set; }
    }
}
