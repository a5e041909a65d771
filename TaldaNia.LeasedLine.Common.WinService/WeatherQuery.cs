/*
 * Wraps the weather query service for cascading region pickers. Provinces, cities and counties all
 * come from one GetRegions request keyed by the parent code. A county code then yields a weather
 * code, and that code yields the weather text. Each call builds its own WinServiceProxy and
 * disposes it before returning, so calls share no connection state.
 */
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.Common.WinService
{
    /// <summary>
    /// 天气查询：区域为“代码|名称”
    /// </summary>
    public static class WeatherQuery
    {
        /// <summary>
        /// 省份
        /// </summary>
        public static List<string> GetProvince()
        {
            // An empty parent code asks the service for the top level of regions, the provinces.
            return GetRegions(string.Empty);
        }

        /// <summary>
        /// 省份下的城市
        /// </summary>
        /// <param name="provinceCode">省份代码</param>
        public static List<string> GetCity(string provinceCode)
        {
            return GetRegions(provinceCode);
        }

        /// <summary>
        /// 城市下的区县
        /// </summary>
        /// <param name="cityCode">城市代码</param>
        public static List<string> GetCountry(string cityCode)
        {
            return GetRegions(cityCode);
        }

        /// <summary>
        /// 区县的天气代码（“区县代码|天气代码”）
        /// </summary>
        /// <param name="countryCode">区县代码</param>
        public static List<string> GetCountryCode(string countryCode)
        {
            using (WinServiceProxy proxy = new WinServiceProxy("IWeatherQuery"))
            {
                // This uses the same null-to-empty-list rule as GetRegions.
                return new List<string>(proxy.GetWeatherCode(countryCode) ?? new string[0]);
            }
        }

        /// <summary>
        /// 天气信息
        /// </summary>
        /// <param name="weatherCode">天气代码</param>
        public static string GetWeather(string weatherCode)
        {
            using (WinServiceProxy proxy = new WinServiceProxy("IWeatherQuery"))
            {
                return proxy.GetWeather(weatherCode);
            }
        }

        /// <summary>
        /// GetProvince, GetCity and GetCountry all end here. Only the code passed tells the service
        /// which level to list.
        /// </summary>
        private static List<string> GetRegions(string parentCode)
        {
            using (WinServiceProxy proxy = new WinServiceProxy("IWeatherQuery"))
            {
                // A null array from the service becomes an empty list, so callers can bind or loop
                // over the result without a null check.
                return new List<string>(proxy.GetRegions(parentCode) ?? new string[0]);
            }
        }
    }
}
