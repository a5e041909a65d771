using System.Runtime.Serialization;
namespace TaldaNia.LeasedLine.Ent
{
    //
    //---
    //地区:省浓缩信息
    //---
    //
    [DataContract]
    public class Area
    {
        /// <summary>
        /// 所在省份
        /// </summary>
        [DataMember]
        public string AreaName { get; set; }

        /// <summary>
        /// 省代码
        /// </summary>
        [DataMember]
        public int AreaID { get; set; }


    }
}
