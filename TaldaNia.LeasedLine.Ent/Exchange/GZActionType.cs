/*
 * Data contract with three strings: the exchange action code, the document name and the protocol
 * version. DataContractSerializer writes them under their lowercase member names, since no
 * DataMember sets a Name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaldaNia.LeasedLine.Ent.Exchange
{
    /// <summary>
    /// 实体头部
    /// </summary>
    [DataContract]
    public class GZActionType
    {
        /// <summary>
        /// 交换指令代码
        /// </summary>
        [DataMember]
        public string actionType
        {
            get;
            set;
        }

        /// <summary>
        /// 业务单据名称
        /// </summary>
        [DataMember]
        public string documentName
        {
            get;
            set;
        }


        /// <summary>
        /// 交换协议版本
        /// </summary>
        [DataMember]
        public string documentVersionNumber
        {
            get;
            set;
        }

    }
}
