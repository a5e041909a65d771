/*
 * SOAP client for the update-check web service, plus the types exchanged with it. Constructing
 * CheckUpdate reads the endpoint from application settings. GetDownLoadList then sends one
 * parameter object as a wrapped document/literal call in the tempuri.org namespace and returns the
 * reply as a DownLoadPersoVernReturn. The two completed-event-args classes carry only the
 * exception, cancel flag and user state, with no result value.
 */
namespace TaldaNia.LeasedLine.WinForm.Business.UpdateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 版本更新服务（CheckUpdate.asmx）的客户端代理
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="CheckUpdateSoap", Namespace="http://tempuri.org/")]
    public partial class CheckUpdate : SoapHttpClientProtocol {
        
        public CheckUpdate() {
            // The endpoint comes from the settings value, so the service moves by changing
            // configuration, or by assigning Url after construction.
            this.Url = global::TaldaNia.LeasedLine.WinForm.Business.Properties.Settings.Default.TaldaNia_LeasedLine_WinForm_Business_UpdateService_CheckUpdate;
        }
        
        /// <summary>
        /// 按本地的主版本号和各文件版本，取需要下载更新的文件
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetDownLoadList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DownLoadPersoVernReturn GetDownLoadList(DownLoadPersoVernParames parames) {
            // Invoke makes a blocking HTTP request on the calling thread, and a SOAP fault
            // surfaces as an exception here.
            object[] results = this.Invoke("GetDownLoadList", new object[] {
                        parames});
            // The wrapped response has a single return element, so the result sits at index 0.
            return ((DownLoadPersoVernReturn)(results[0]));
        }
    }
    
    /// <summary>
    /// 本地文件版本
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VersionInfoModule {
        
        public string FileName { get; set; }
        
        public string VersionCode { get; set; }
        
        public int VersionType { get; set; }
        
        public System.DateTime UpdateTime { get; set; }
    }
    
    /// <summary>
    /// 版本检查结果：是否需要更新，以及要下载的文件
    /// </summary>
    [System.SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DownLoadPersoVernReturn {
        
        public bool UpdateFlag { get; set; }
        
        /// <summary>
        /// XmlSerializer leaves an array property null when its element is absent from the reply,
        /// so callers should test for null before iterating.
        /// </summary>
        public PersonalVersionModule[] VersionList { get; set; }
    }
    
    public partial class GetDownLoadListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// There is no Result member, so a completion handler can read only Error, Cancelled and
        /// UserState.
        /// </summary>
        internal GetDownLoadListCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
    
    public partial class GetDownLoadDBScriptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetDownLoadDBScriptCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
