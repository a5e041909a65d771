namespace TaldaNia.LeasedLine.WinForm.Business.UpdateService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetDownLoadDBScriptCompletedEventHandler(object sender, GetDownLoadDBScriptCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetDownLoadListCompletedEventHandler(object sender, GetDownLoadListCompletedEventArgs e);
}
