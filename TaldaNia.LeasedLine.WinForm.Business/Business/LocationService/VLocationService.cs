/*
 * Acts as a SOAP client for a location web service: the constructor takes the endpoint URL from
 * application settings, and GetVLocationInfo sends the two strings as a synchronous
 * document/literal wrapped call and returns the response's first element as a string array. The
 * event-args class only passes the exception, the cancelled flag and the user state on to its base
 * class.
 */
namespace TaldaNia.LeasedLine.WinForm.Business.LocationService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// GPS定位服务（VLocationService.asmx）的客户端代理
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="VLocationServiceSoap", Namespace="http://tempuri.org/")]
    public partial class VLocationService : SoapHttpClientProtocol {
        
        public VLocationService() {
            // The URL is read from settings each time an instance is built, so a changed setting
            // only affects proxies created afterwards.
            this.Url = global::TaldaNia.LeasedLine.WinForm.Business.Properties.Settings.Default.TaldaNia_LeasedLine_WinForm_Business_LocationService_VLocationService;
        }
        
        /// <summary>
        /// 按车牌号和车牌颜色取车辆的位置（两个坐标）
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVLocationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string[] GetVLocationInfo(string carNumber, string carColor) {
            // Invoke blocks the calling thread until the service answers; a SOAP fault or
            // transport error comes back as an exception rather than a return value.
            object[] results = this.Invoke("GetVLocationInfo", new object[] {
                        carNumber,
                        carColor});
            // The response has one return part, cast directly; a null result from the service
            // gives null to the caller.
            return ((string[])(results[0]));
        }
    }
    
    public partial class GetVLocationInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetVLocationInfoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
