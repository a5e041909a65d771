using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent.Exchange;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 交换请求（好友、防火墙、意见反馈、版本比对、激活） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IExchangeRequest
    {
        /// <summary> 流向管理信息系统编号 </summary>
        [OperationContract]
        string CurrentInformationSystemNumber();

        /// <summary> 按交换节点编码删除好友：1 成功 </summary>
        [OperationContract]
        int DelFriends(List<string> logisticsExchangeCodes);

        /// <summary> 获取本系统持有的代码集/数据元及其版本 </summary>
        [OperationContract]
        IList<CompareVersionsEntity> GetCompareVersions();

        /// <summary> 按交换编码批量查询交换成员公司 </summary>
        [OperationContract]
        IList<ExchangeCorpEntity> GetExchangeCorpList(List<ExchangeArag> requests);

        /// <summary> 获取公司在日期范围内添加的交换好友 </summary>
        [OperationContract]
        IList<FriendsEntity> GetFriends(Guid corporationID, DateTime start, DateTime end);

        /// <summary> 交换门户登录（类目）页面地址 </summary>
        [OperationContract]
        string GetLogionCategoryPage();

        /// <summary> 按ID获取意见反馈 </summary>
        [OperationContract]
        OpinionEntity GetOpinion(Guid opinionID);

        /// <summary> 取公司指定类别的当前流水号（7 = 意见反馈编号） </summary>
        [OperationContract]
        string GetSerialNumberCurrent(int serialType, Guid corporationID);

        /// <summary> 代发激活请求，返回错误标记或 ActivationResponse 报文 </summary>
        [OperationContract]
        string ProxySendActivationRequest(ExchangeArag arg);

        /// <summary> 代发交换请求（arg.Xml），返回应答报文，无应答返回 null </summary>
        [OperationContract]
        string ProxySendRequest(ExchangeArag arg);

        /// <summary> 批量代发防火墙设置请求：1 成功 </summary>
        [OperationContract]
        int ProxySendSetFirewallRequest(List<ExchangeArag> requests);

        /// <summary> 批量代发好友设置请求：1 成功 </summary>
        [OperationContract]
        int ProxySendSetFriendsRequest(List<ExchangeArag> requests);

        /// <summary> 发送请求并返回指令为 responseActionID 的应答报文，无应答返回 null </summary>
        [OperationContract]
        string ReceiveCompareVersions(ExchangeArag arg, string responseActionID);

        /// <summary> 保存意见反馈并发送到交换中心：1 成功 </summary>
        [OperationContract]
        int SendOpinionRequest(OpinionEntity opinion, ExchangeArag arg);
    }
}
