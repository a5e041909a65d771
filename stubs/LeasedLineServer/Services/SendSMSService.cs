// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 短信模板：级联ID为0的是模板类型，其余模板的级联ID是所属类型的ID；状态5正常，10已删除
    /// </summary>
    internal partial class LeasedLineService : ISendSMSBll
    {
        /// <summary>
        /// 新增模板或类型，返回新ID
        /// </summary>
        public int AddSMStemplates(SMStemplates template)
        {
            template.ID = store.SMStemplates.Count == 0 ? 1 : store.SMStemplates.Max(t => t.ID) + 1;
            template.Time = DateTime.Now;
            store.SMStemplates.Add(template);
            return template.ID;
        }

        /// <summary>
        /// 内容包含关键字的模板（不含类型）
        /// </summary>
        public IList<SMStemplates> GetSMStemplatesByContent(string keyword, byte status, Guid corporationID)
        {
            return store.SMStemplates.Where(t => t.Status == status && t.EnterpriseID == corporationID && t.CascadeID != 0 && (t.Content ?? string.Empty).Contains(keyword)).ToList();
        }

        public SMStemplates GetSMStemplatesByID(int templateID)
        {
            return store.SMStemplates.FirstOrDefault(t => t.ID == templateID);
        }

        public IList<SMStemplates> GetSMStemplatesListByCascadeID(byte status, Guid corporationID, int cascadeID)
        {
            return store.SMStemplates.Where(t => t.Status == status && t.EnterpriseID == corporationID && t.CascadeID == cascadeID).ToList();
        }

        /// <summary>
        /// 修改内容与所属类型：1 成功，0 不存在
        /// </summary>
        public int SetSMStemplatesByID(SMStemplates template)
        {
            SMStemplates stored = GetSMStemplatesByID(template.ID);
            if (stored == null)
            {
                return 0;
            }
            stored.Content = template.Content;
            stored.CascadeID = template.CascadeID;
            return 1;
        }

        /// <summary>
        /// 设置模板的状态；类型连同其下的模板一起设置。返回设置的条数
        /// </summary>
        public int SetSMStemplatesDelFlagByID(byte delFlag, int templateID)
        {
            List<SMStemplates> templates = store.SMStemplates.Where(t => t.ID == templateID || (t.CascadeID != 0 && t.CascadeID == templateID)).ToList();
            templates.ForEach(t => t.Status = delFlag);
            return templates.Count;
        }

        /// <summary>
        /// 发出短信（号码、内容）：每条最长64字，超出的另计一条，按系统设置的资费从公司账户扣款，
        /// 每个号码记一笔短信消费（备注为号码和内容）。1 已发送，-2 余额不足
        /// </summary>
        private int SendMessages(Guid corporationID, IList<KeyValuePair<string, string>> messages)
        {
            decimal price = store.SystemSetting != null ? store.SystemSetting.SMScharges : 0;
            Func<string, int> parts = text => Math.Max(1, ((text ?? string.Empty).Length + 63) / 64);
            decimal cost = messages.Sum(m => price * parts(m.Value));
            UserAccount account = store.UserAccounts.FirstOrDefault(a => Live(a) && a.CorporationID == corporationID);
            if (account == null || account.Balance < cost)
            {
                return -2;
            }
            foreach (KeyValuePair<string, string> message in messages)
            {
                ConsumeHistory history = new ConsumeHistory
                {
                    CorporationID = corporationID,
                    ConsumeType = (int)ConsumeTypes.MessageService,
                    Money = price * parts(message.Value),
                    Remark = message.Key + "：" + message.Value,
                    DelFlag = DelFlags.Normal
                };
                Stamp(history);
                store.ConsumeHistories.Add(history);
            }
            account.Balance -= cost;
            account.TotalConsumed += cost;
            return 1;
        }
    }
}
