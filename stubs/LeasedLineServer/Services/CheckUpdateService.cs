// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 版本更新服务（客户端以 SOAP 调用 CheckUpdate.asmx）
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface ICheckUpdate
    {
        [OperationContract(Action = "http://tempuri.org/GetDownLoadList"), XmlSerializerFormat]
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

    /// <summary>
    /// 更新包下载（版本更新服务给出的下载地址 http://…/Update/文件名）
    /// </summary>
    [ServiceContract]
    public interface IUpdateFiles
    {
        [OperationContract, WebGet(UriTemplate = "{fileName}")]
        Stream GetUpdateFile(string fileName);
    }

    internal partial class LeasedLineService : ICheckUpdate, IUpdateFiles
    {
        /// <summary>
        /// 版本列表文件名（在更新目录中）
        /// </summary>
        public const string VersionListFile = "Versions.xml";

        /// <summary>
        /// 更新目录：App.config 的 UpdateFolder（相对路径以替身程序目录为准），内有版本列表 Versions.xml 和各更新包
        /// </summary>
        public static string UpdateFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["UpdateFolder"] ?? "Update"); }
        }

        /// <summary>
        /// 更新目录的版本列表中比客户端主版本新的版本（客户端主版本不可识别时为全部），按发布时间排序；
        /// 下载地址指向本服务的 Update/文件名，MD5 按目录中的文件计算。
        /// </summary>
        public DownLoadPersoVernReturn GetDownLoadList(DownLoadPersoVernParames parames)
        {
            List<PersonalVersionModule> newer = new List<PersonalVersionModule>();
            string list = Path.Combine(UpdateFolder, VersionListFile);
            if (File.Exists(list))
            {
                Version client;
                bool known = Version.TryParse(parames.MainVersionCode, out client);
                Uri service = OperationContext.Current.IncomingMessageHeaders.To;
                foreach (XElement element in XDocument.Load(list).Root.Elements("Version"))
                {
                    string code = (string)element.Attribute("VersionCode");
                    string fileName = (string)element.Attribute("FileName");
                    string file = Path.Combine(UpdateFolder, fileName);
                    if ((known && new Version(code) <= client) || !File.Exists(file))
                    {
                        continue;
                    }
                    newer.Add(new PersonalVersionModule
                    {
                        VersionCode = code,
                        FileName = fileName,
                        Download = new Uri(service, "Update/" + Uri.EscapeDataString(fileName)).AbsoluteUri,
                        PublishTime = (DateTime)element.Attribute("PublishTime"),
                        FileMD5 = FileMD5(file),
                        Visible = (int?)element.Attribute("Visible") ?? 0
                    });
                }
            }
            return new DownLoadPersoVernReturn
            {
                UpdateFlag = newer.Count > 0,
                VersionList = newer.OrderBy(v => v.PublishTime).ToArray()
            };
        }

        /// <summary>
        /// 更新目录中的一个文件；没有时回应 404
        /// </summary>
        public Stream GetUpdateFile(string fileName)
        {
            string file = Path.Combine(UpdateFolder, Path.GetFileName(fileName));
            if (!File.Exists(file))
            {
                WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
                return null;
            }
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/octet-stream";
            return File.OpenRead(file);
        }

        /// <summary>
        /// 文件的MD5（小写十六进制）
        /// </summary>
        private static string FileMD5(string file)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(file))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLower();
            }
        }
    }
}
