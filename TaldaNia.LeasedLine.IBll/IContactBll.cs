using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 联系人 服务契约
    /// </summary>
    [ServiceContract]
    public interface IContactBll
    {
        /// <summary> 按ID获取联系人 </summary>
        [OperationContract]
        Contact GetContactDetailByID(Guid contactID);

        /// <summary> 按联系人类型获取公司的联系人 </summary>
        [OperationContract]
        IList<Contact> GetContactsByCorporationID(ContactTypes contactType, Guid corporationID);

        /// <summary> 按联系人类型获取客户的联系人 </summary>
        [OperationContract]
        IList<Contact> GetContactsByclientInfoIDAndType(ContactTypes contactType, Guid clientInfoID);

        /// <summary> 修改联系人（含是否默认） </summary>
        [OperationContract]
        int SetContactByID(Contact contact);

        /// <summary> 设置联系人删除标识 </summary>
        [OperationContract]
        int SetContactDelFlagByID(DelFlags delFlag, Guid contactID);

        /// <summary> 新增联系人：1 成功，-1 失败 </summary>
        [OperationContract]
        int AddContact(Contact contact);
    }
}
