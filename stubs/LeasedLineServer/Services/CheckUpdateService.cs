// Stand-in for the company's business server (not the product's own code).
using System;
using System.Configuration;
using System.ServiceModel;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 版本更新服务（客户端以 SOAP 调用 CheckUpdate.asmx）
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface ICheckUpdate
    {
        [OperationContract(Action = "http://tempuri.org/GetDownLoadList")]
        DownLoadPersoVernReturn GetDownLoadList(DownLoadPersoVernParames parames);
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DownLoadPersoVernParames
    {
        public string MainVersionCode { get; set; }
        public VersionInfoModule[] ClientVersions { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class VersionInfoModule
    {
        public string FileName { get; set; }
        public string VersionCode { get; set; }
        public int VersionType { get; set; }
        public DateTime UpdateTime { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DownLoadPersoVernReturn
    {
        public bool UpdateFlag { get; set; }
        public PersonalVersionModule[] VersionList { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class PersonalVersionModule
    {
        public string VersionCode { get; set; }
        public string FileName { get; set; }
        public string Download { get; set; }
        public DateTime PublishTime { get; set; }
        public string FileMD5 { get; set; }
        public int Visible { get; set; }
    }

    internal partial class LeasedLineService : ICheckUpdate
    {
        /// <summary>
        /// 客户端主版本低于发布的主版本（App.config 的 MainVersion）时需要更新，更新包即该主版本。
        /// 替身不保存更新包本身，所以下载地址为配置的 MainPackage。
        /// </summary>
        public DownLoadPersoVernReturn GetDownLoadList(DownLoadPersoVernParames parames)
        {
            Version published = new Version(ConfigurationManager.AppSettings["MainVersion"] ?? "1.0.0.0");
            Version client;
            bool update = !Version.TryParse(parames.MainVersionCode, out client) || client < published;
            return new DownLoadPersoVernReturn
            {
                UpdateFlag = update,
                VersionList = update
                    ? new[] { new PersonalVersionModule { VersionCode = published.ToString(), FileName = "MainVersion", Download = ConfigurationManager.AppSettings["MainPackage"], PublishTime = DateTime.Now, Visible = 1 } }
                    : new PersonalVersionModule[0]
            };
        }
    }
}
