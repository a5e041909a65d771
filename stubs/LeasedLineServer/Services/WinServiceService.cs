// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 里程查询服务（客户端 Common.WinService.MilageQuery 以 SOAP 调用）。
    /// 每个操作也标 XmlSerializerFormat：Mono 的 WCF 只认操作上的这个标记（否则数组按数据契约写出）。
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface IMilageQuery
    {
        [OperationContract(Action = "http://tempuri.org/Query"), XmlSerializerFormat]
        string Query(string startCity, string endCity);
    }

    /// <summary>
    /// 天气查询服务（客户端 Common.WinService.WeatherQuery 以 SOAP 调用）
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface IWeatherQuery
    {
        [OperationContract(Action = "http://tempuri.org/GetRegions"), XmlSerializerFormat]
        string[] GetRegions(string parentCode);

        [OperationContract(Action = "http://tempuri.org/GetWeatherCode"), XmlSerializerFormat]
        string[] GetWeatherCode(string countryCode);

        [OperationContract(Action = "http://tempuri.org/GetWeather"), XmlSerializerFormat]
        string GetWeather(string weatherCode);
    }

    internal partial class LeasedLineService : IMilageQuery, IWeatherQuery
    {
        /// <summary>
        /// 替身所知的城市间公路里程（公里），两个方向相同
        /// </summary>
        private static readonly Dictionary<string, int> Mileages = new Dictionary<string, int>
        {
            { "杭州市|上海市", 176 },
            { "杭州市|宁波市", 152 },
            { "北京市|天津市", 137 },
            { "广州市|深圳市", 140 }
        };

        /// <summary>
        /// 区域：代码、上级代码（省份为空）、名称
        /// </summary>
        private static readonly string[][] Regions =
        {
            new[] { "10121", "", "浙江" },
            new[] { "1012101", "10121", "杭州" },
            new[] { "101210101", "1012101", "杭州" },
            new[] { "101210102", "1012101", "萧山" },
            new[] { "10102", "", "上海" },
            new[] { "1010201", "10102", "上海" },
            new[] { "101020100", "1010201", "上海" }
        };

        /// <summary>
        /// 区县的天气（以区县代码为天气代码）
        /// </summary>
        private static readonly Dictionary<string, string> Weathers = new Dictionary<string, string>
        {
            { "101210101", "杭州|晴|12℃~22℃|东北风3级" },
            { "101210102", "萧山|多云|11℃~21℃|东风2级" },
            { "101020100", "上海|小雨|13℃~18℃|东南风3级" }
        };

        public string Query(string startCity, string endCity)
        {
            int km;
            if (Mileages.TryGetValue(startCity + "|" + endCity, out km) || Mileages.TryGetValue(endCity + "|" + startCity, out km))
            {
                return km.ToString();
            }
            return null;
        }

        public string[] GetRegions(string parentCode)
        {
            return Regions.Where(r => r[1] == (parentCode ?? string.Empty)).Select(r => r[0] + "|" + r[2]).ToArray();
        }

        public string[] GetWeatherCode(string countryCode)
        {
            return Weathers.ContainsKey(countryCode ?? string.Empty) ? new[] { countryCode + "|" + countryCode } : new string[0];
        }

        public string GetWeather(string weatherCode)
        {
            string weather;
            return Weathers.TryGetValue(weatherCode ?? string.Empty, out weather) ? weather : null;
        }
    }
}
