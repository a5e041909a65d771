using System;

namespace TaldaNia.LeasedLine.WinForm.Business.Eitity
{
    /// <summary>
    /// Holds the province, city and county codes of one selected area.
    /// </summary>
    public class AreaEntity
    {
        /// <summary>
        /// 省级地区编号
        /// </summary>
        public string ProvinceAreaCode { get; set; }
        /// <summary>
        /// 市级地区编号
        /// </summary>
        public string CityAreaCode { get; set; }
        /// <summary>
        /// 县级地区编号
        /// </summary>
        public string CountyAreaCode { get; set; }
    }

    /// <summary>
    /// One area entry with its code, name and the time it was added or updated.
    /// </summary>
    public class AreaModel
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public string ID { get; set; }
         /// <summary>
        /// 地区编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 地区名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 添加/更新时间
        /// </summary>
        public DateTime add_Time { get; set; }
    }

    /// <summary>
    /// Names one area at its level; which of the three names are filled in depends on areaLeave.
    /// </summary>
    public class ProCityCountyNameModel
    { 
        /// <summary>
        /// 地区编码
        /// </summary>
        public string areacode { get; set; }
        /// <summary>
        /// 级次：1省级2市级3县级
        /// </summary>
        public int areaLeave { get; set; }

        /// <summary>
        /// Province name.
        /// </summary>
        public string proName {get;set;}

        /// <summary>
        /// City name, for levels 2 and 3.
        /// </summary>
        public string cityName { get; set; }

        /// <summary>
        /// County name, for level 3.
        /// </summary>
        public string countyName { get; set; }

    }

}
