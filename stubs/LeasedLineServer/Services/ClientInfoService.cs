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

        /// <summary>
        /// 新增客户：1 成功
        /// </summary>
        public int AddClientInfo(ClientInfo clientInfo)
        {
            Stamp(clientInfo);
            store.ClientInfos.Add(clientInfo);
            return 1;
        }

        public ClientInfo GetClientInfoByID(Guid clientInfoID)
        {
            return store.ClientInfos.FirstOrDefault(c => Live(c) && c.ID == clientInfoID);
        }

        /// <summary>
        /// 修改客户资料（类型与登记信息不变）：1 成功，-2 不存在（或已删除）
        /// </summary>
        public int SetClientInfoByID(ClientInfo clientInfo)
        {
            ClientInfo stored = GetClientInfoByID(clientInfo.ID);
            if (stored == null)
            {
                return -2;
            }
            stored.Name = clientInfo.Name;
            stored.LinkMan = clientInfo.LinkMan;
            stored.Tel = clientInfo.Tel;
            stored.Mobile = clientInfo.Mobile;
            stored.Fax = clientInfo.Fax;
            stored.PostCode = clientInfo.PostCode;
            stored.Areacode = clientInfo.Areacode;
            stored.Address = clientInfo.Address;
            stored.HelpCode = clientInfo.HelpCode;
            stored.Remark = clientInfo.Remark;
            stored.defaultContact = clientInfo.defaultContact;
            return 1;
        }
    }
}
