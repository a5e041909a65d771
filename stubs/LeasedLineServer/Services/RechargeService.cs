// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 充值站点（本地 ServerInfo 的充值站点指向 http://…/Recharge）：计费服务不在此重建
    /// </summary>
    [ServiceContract]
    public interface IRechargeSite
    {
        [OperationContract, WebGet(UriTemplate = "*")]
        Stream Recharge();
    }

    /// <summary>
    /// 账户充值记录（充值本身在充值网站完成，替身服务器只列出已有记录）
    /// </summary>
    internal partial class LeasedLineService : IRechargeBll, IRechargeSite
    {
        /// <summary>
        /// 一张说明此处不收款的页面；不记任何充值，账户不变
        /// </summary>
        public Stream Recharge()
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/html; charset=utf-8";
            return new MemoryStream(Encoding.UTF8.GetBytes("<html><body><p>充值站点替身：此处不收款，不会记为已付。</p></body></html>"));
        }

        /// <summary>
        /// 充值成功时间在范围内的记录
        /// </summary>
        public IList<RechargeHistory> GetRechargeHistoryByCorporationID(DateTime start, DateTime end, Guid corporationID)
        {
            return store.RechargeHistories.Where(r => Live(r) && r.CorporationID == corporationID
                && r.SuccessTime >= start && r.SuccessTime <= end).OrderByDescending(r => r.SuccessTime).ToList();
        }
    }
}
