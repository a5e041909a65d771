using System.Xml;

namespace TaldaNia.LeasedLine.WinForm.DataAdapter
{
    /// <summary>
    /// XML配置文件读取帮助类
    /// </summary>
    public static class XMLHelper
    {
        /// <summary>
        /// 按Key读取节点下的配置值。
        /// The file holds elements named nodeName whose child elements carry key and value
        /// attributes, e.g. &lt;LanguageMessage&gt;&lt;add key="..." value="..."/&gt;&lt;/LanguageMessage&gt;.
        /// A key that is not found gives an empty string.
        /// </summary>
        /// <param name="xmlPath">XML文件路径</param>
        /// <param name="key">Key名称</param>
        /// <param name="nodeName">节点名称</param>
        /// <returns></returns>
        public static string ReadXmlByKey(string xmlPath, string key, string nodeName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlPath);
            foreach (XmlNode node in doc.GetElementsByTagName(nodeName))
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    XmlElement element = child as XmlElement;
                    if (element != null && element.GetAttribute("key") == key)
                    {
                        return element.GetAttribute("value");
                    }
                }
            }
            return string.Empty;
        }
    }
}
