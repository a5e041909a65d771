// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 联系人
    /// </summary>
    internal partial class LeasedLineService : IContactBll
    {
        /// <summary> 成功（客户端 SuccessFlag.Success） </summary>
        private const int ContactSuccess = 1;

        /// <summary> 该客户已有默认联系人（客户端 SuccessFlag.HasSetDefaultLinkMan） </summary>
        private const int ContactHasSetDefaultLinkMan = 2;

        public Contact GetContactDetailByID(Guid contactID)
        {
            return store.Contacts.FirstOrDefault(c => Live(c) && c.ID == contactID);
        }

        public IList<Contact> GetContactsByCorporationID(ContactTypes contactType, Guid corporationID)
        {
            return store.Contacts.Where(c => Live(c) && c.CorporationID == corporationID && c.ContactType == contactType).ToList();
        }

        public IList<Contact> GetContactsByclientInfoIDAndType(ContactTypes contactType, Guid clientInfoID)
        {
            return store.Contacts.Where(c => Live(c) && c.clientInfoID == clientInfoID && c.ContactType == contactType).ToList();
        }

        /// <summary>
        /// 修改联系人：设为默认而该客户已有另一个默认联系人时不修改；-1 联系人不存在
        /// </summary>
        public int SetContactByID(Contact contact)
        {
            Contact stored = store.Contacts.FirstOrDefault(c => Live(c) && c.ID == contact.ID);
            if (stored == null)
            {
                return -1;
            }
            if (contact.IsDefault && store.Contacts.Any(c => Live(c) && c.ID != stored.ID && c.clientInfoID == stored.clientInfoID && c.IsDefault))
            {
                return ContactHasSetDefaultLinkMan;
            }
            stored.Name = contact.Name;
            stored.Tel = contact.Tel;
            stored.Mobile = contact.Mobile;
            stored.PostCode = contact.PostCode;
            stored.Fax = contact.Fax;
            stored.Address = contact.Address;
            stored.ContactType = contact.ContactType;
            stored.IsDefault = contact.IsDefault;
            return ContactSuccess;
        }

        /// <summary>
        /// 设置删除标识：-2 联系人不存在（或已删除）
        /// </summary>
        public int SetContactDelFlagByID(DelFlags delFlag, Guid contactID)
        {
            Contact stored = store.Contacts.FirstOrDefault(c => Live(c) && c.ID == contactID);
            if (stored == null)
            {
                return -2;
            }
            stored.DelFlag = delFlag;
            return ContactSuccess;
        }

        /// <summary>
        /// 新增联系人：1 成功
        /// </summary>
        public int AddContact(Contact contact)
        {
            Stamp(contact);
            store.Contacts.Add(contact);
            return ContactSuccess;
        }
    }
}
