namespace TaldaNia.LeasedLine.WinForm.Business.LocationService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetVLocationInfoCompletedEventHandler(object sender, GetVLocationInfoCompletedEventArgs e);
}
