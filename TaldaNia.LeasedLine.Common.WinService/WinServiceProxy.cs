/*
 * Sends SOAP requests to the mileage and weather query services on the host cached for the window
 * server. The constructor fixes the URL from Cache.ServerInfoCache, so that cache must hold a
 * ServerInfo for ServerType.WindowServer before any proxy is created. Each method then sends a
 * document/literal wrapped request through SoapHttpClientProtocol.Invoke and unpacks the first
 * element of the response.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;

namespace TaldaNia.LeasedLine.Common.WinService
{
    /// <summary>
    /// 里程、天气查询服务（IMilageQuery、IWeatherQuery）的客户端代理；
    /// 服务与核心业务服务在同一主机上，地址取自本地服务器设置（ServerInfo）
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "WinServiceSoap", Namespace = "http://tempuri.org/")]
    internal class WinServiceProxy : SoapHttpClientProtocol
    {
        /// <summary>
        /// 指向核心业务服务主机上的查询服务
        /// </summary>
        /// <param name="asmx">服务名</param>
        public WinServiceProxy(string asmx)
        {
            // The cache is read on every construction, so a changed server entry takes effect for
            // the next proxy created.
            ServerInfo server = Cache.ServerInfoCache[WinForm.BusinessGate.ServerType.WindowServer];
            this.Url = string.Format("http://{0}:{1}/{2}", server.ServerIP, server.ServerPort, asmx);
        }

        /// <summary>
        /// 两城市间里程（公里）
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Query", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string Query(string startCity, string endCity)
        {
            // Invoke returns the response values as an object array; index 0 holds the return
            // value, cast here to the declared type.
            return (string)this.Invoke("Query", new object[] { startCity, endCity })[0];
        }

        /// <summary>
        /// 下级区域（“代码|名称”），上级代码为空时为省份
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetRegions", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetRegions(string parentCode)
        {
            // The cast array may be null; WeatherQuery turns a null into an empty list.
            return (string[])this.Invoke("GetRegions", new object[] { parentCode })[0];
        }

        /// <summary>
        /// 区县的天气代码（“区县代码|天气代码”）
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetWeatherCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] GetWeatherCode(string countryCode)
        {
            return (string[])this.Invoke("GetWeatherCode", new object[] { countryCode })[0];
        }

        /// <summary>
        /// 天气代码对应的天气
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetWeather", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetWeather(string weatherCode)
        {
            return (string)this.Invoke("GetWeather", new object[] { weatherCode })[0];
        }
    }
}
