// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Configuration;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 交换请求：门户首页地址已由替身服务器提供；好友、防火墙、意见反馈、版本比对、激活尚未提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : IExchangeRequest
    {
        public string CurrentInformationSystemNumber()
        {
            throw new NotSupportedException("IExchangeRequest.CurrentInformationSystemNumber is not served by the stand-in yet");
        }

        public int DelFriends(List<string> logisticsExchangeCodes)
        {
            throw new NotSupportedException("IExchangeRequest.DelFriends is not served by the stand-in yet");
        }

        public IList<CompareVersionsEntity> GetCompareVersions()
        {
            throw new NotSupportedException("IExchangeRequest.GetCompareVersions is not served by the stand-in yet");
        }

        public IList<ExchangeCorpEntity> GetExchangeCorpList(List<ExchangeArag> requests)
        {
            throw new NotSupportedException("IExchangeRequest.GetExchangeCorpList is not served by the stand-in yet");
        }

        public IList<FriendsEntity> GetFriends(Guid corporationID, DateTime start, DateTime end)
        {
            throw new NotSupportedException("IExchangeRequest.GetFriends is not served by the stand-in yet");
        }

        /// <summary>
        /// 交换门户首页地址（App.config 的 CategoryPage）
        /// </summary>
        public string GetLogionCategoryPage()
        {
            return ConfigurationManager.AppSettings["CategoryPage"];
        }

        public OpinionEntity GetOpinion(Guid opinionID)
        {
            throw new NotSupportedException("IExchangeRequest.GetOpinion is not served by the stand-in yet");
        }

        public string GetSerialNumberCurrent(int serialType, Guid corporationID)
        {
            throw new NotSupportedException("IExchangeRequest.GetSerialNumberCurrent is not served by the stand-in yet");
        }

        public string ProxySendActivationRequest(ExchangeArag arg)
        {
            throw new NotSupportedException("IExchangeRequest.ProxySendActivationRequest is not served by the stand-in yet");
        }

        public string ProxySendRequest(ExchangeArag arg)
        {
            throw new NotSupportedException("IExchangeRequest.ProxySendRequest is not served by the stand-in yet");
        }

        public int ProxySendSetFirewallRequest(List<ExchangeArag> requests)
        {
            throw new NotSupportedException("IExchangeRequest.ProxySendSetFirewallRequest is not served by the stand-in yet");
        }

        public int ProxySendSetFriendsRequest(List<ExchangeArag> requests)
        {
            throw new NotSupportedException("IExchangeRequest.ProxySendSetFriendsRequest is not served by the stand-in yet");
        }

        public string ReceiveCompareVersions(ExchangeArag arg, string responseActionID)
        {
            throw new NotSupportedException("IExchangeRequest.ReceiveCompareVersions is not served by the stand-in yet");
        }

        public int SendOpinionRequest(OpinionEntity opinion, ExchangeArag arg)
        {
            throw new NotSupportedException("IExchangeRequest.SendOpinionRequest is not served by the stand-in yet");
        }
    }
}
