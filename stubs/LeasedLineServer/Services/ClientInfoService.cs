// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 客户信息
    /// </summary>
    internal partial class LeasedLineService : IClientInfoBll
    {
        public IList<ClientInfo> GetClientInfosByCorporationIDAndType(ClientTypes clientType, Guid corporationID)
        {
            return store.ClientInfos.Where(c => Live(c) && c.CorporationID == corporationID && c.ClientType == (int)clientType).ToList();
        }

        /// <summary>
        /// 软删除：1 成功，-2 不存在（或已删除）
        /// </summary>
        public int SetClientInfoDelFlagByID(Guid clientInfoID)
        {
            ClientInfo client = store.ClientInfos.FirstOrDefault(c => Live(c) && c.ID == clientInfoID);
            if (client == null)
            {
                return -2;
            }
            client.DelFlag = DelFlags.Deleted;
            return 1;
        }
    }
}
