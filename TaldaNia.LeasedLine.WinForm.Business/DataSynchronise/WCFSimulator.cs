/*
 * Fetches branch, client, contact, provision and parameter-set records for the signed-in user's
 * corporation through service proxies from WCFServiceProxies.Build, and copies each entity into a
 * flat local record type with prefixed fields such as bi_, ci_, c_ and ps_. The methods are
 * static, keep no state between calls and don't call one another, so they can run in any order.
 * Their shared input is AppContext.User.CorporationID, which must be available before any call.
 * getBranchInfos returns null when the service returns nothing, while the other methods return an
 * empty list.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.DataSynchronise
{
    /// <summary>
    /// 模拟线路代放WCF服务本地化之后代码
    /// </summary>
    public static class WCFSimulator
    {
        #region 机构信息

        /// <summary>
        /// Asks only for branches of type BranchTypes.Branch, then maps each one field by field.
        /// Callers must handle a null return, because both a null and an empty service result end
        /// up as null here.
        /// </summary>
        public static IList<BranchInfos> getBranchInfos()
        {
            // Each call requests a proxy from WCFServiceProxies.Build, and this class holds no
            // proxy between calls.
            IBranchInfoBll branchInfoBll = WCFServiceProxies.Build<IBranchInfoBll>();
            // AppContext.User is dereferenced directly, so if no user is set, a
            // NullReferenceException is thrown before any service call.
            IList<BranchInfo> branchInfos = branchInfoBll.GetBranchInfosByCorporationIDAndType(BranchTypes.Branch, AppContext.User.CorporationID);
            if (branchInfos != null && branchInfos.Count > 0)
            {
                IList<BranchInfos> bs = new List<BranchInfos>();
                foreach (var branchInfo in branchInfos) {
                    BranchInfos bi = new BranchInfos();
                    bi.bi_ID = branchInfo.ID;
                    bi.bi_Name = branchInfo.Name;
                    // The enum is stored as its int value, so the local record depends on the
                    // enum's numeric values staying the same.
                    bi.bi_Type = (int)branchInfo.BranchType;
                    // The corporation ID comes from the current user, not from the branch entity.
                    bi.u_CorporationID = AppContext.User.CorporationID;
                    bi.bi_Fax = branchInfo.Fax;
                    bi.bi_Address = branchInfo.Address;
                    bi.bi_tel = branchInfo.Tel;
                    // The parent ID and name are copied as the service returns them, with no check
                    // that the parent is in the same list.
                    bi.bi_ParentID = branchInfo.ParentId;
                    bi.bi_ParentName = branchInfo.ParentName;
                    // ScopeType is only copied when set; a branch with no scope keeps the default.
                    if (branchInfo.ScopeType.HasValue)
                        bi.bi_Scope = (int)branchInfo.ScopeType.Value;
                    bs.Add(bi);
                }
                return bs;
            }
          // This is reached both for a null list and for a list with zero entries.
          return null;
        }
        #endregion

        #region 客户信息

        /// <summary>
        /// Makes three separate queries, one each for Buyer, AEnd and ZEnd, and joins the results
        /// in that order. For example, 2 buyers, a null A-end result and 3 Z-ends give 5 entries:
        /// buyers at indexes 0–1 and Z-ends at 2–4. A client returned under more than one type is
        /// added once for each type, with no de-duplication.
        /// </summary>
        public static IList<ClientInfos> getClientInfos()
        {
                IClientInfoBll clientInfoBll = WCFServiceProxies.Build<IClientInfoBll>();
                IList<ClientInfo> buyers = clientInfoBll.GetClientInfosByCorporationIDAndType(ClientTypes.Buyer, AppContext.User.CorporationID);
                IList<ClientInfo> aends = clientInfoBll.GetClientInfosByCorporationIDAndType(ClientTypes.AEnd, AppContext.User.CorporationID);
                IList<ClientInfo> zends = clientInfoBll.GetClientInfosByCorporationIDAndType(ClientTypes.ZEnd, AppContext.User.CorporationID);
                IList<ClientInfos> infos = new List<ClientInfos>();
                // The variable is reused, but each iteration assigns a new object, so every list
                // entry is a separate instance.
                ClientInfos ci;
                if (buyers != null)
                {
                    foreach (var buyer in buyers)
                    {
                        ci = new ClientInfos();
                        ci.ci_ID = buyer.ID;
                        ci.ci_Name = buyer.Name;
                        ci.ci_Tel = buyer.Tel;
                        ci.ci_Mobile = buyer.Mobile;
                        ci.ci_AreaCode = buyer.Areacode;
                        ci.ci_HelpCode = buyer.HelpCode;
                        ci.ci_Address = buyer.Address;
                        // ClientType is assigned without a cast, unlike the branch and contact
                        // types, which are stored as int.
                        ci.ci_Type = buyer.ClientType;
                        // As in the other loops, the corporation ID comes from AppContext rather
                        // than from the entity.
                        ci.u_CorporationID = AppContext.User.CorporationID;
                        ci.IsBack = buyer.IsBack;
                        ci.ci_LinkMan =buyer.LinkMan;
                        infos.Add(ci);
                    }
                }
                if (aends != null)
                {
                    foreach (var aend in aends)
                    {
                        ci = new ClientInfos();
                        ci.ci_ID = aend.ID;
                        ci.ci_Name = aend.Name;
                        ci.ci_Tel = aend.Tel;
                        ci.ci_Mobile = aend.Mobile;
                        ci.ci_AreaCode = aend.Areacode;
                        ci.ci_HelpCode = aend.HelpCode;
                        ci.ci_Address = aend.Address;
                        ci.ci_Type = aend.ClientType;
                        ci.u_CorporationID = AppContext.User.CorporationID;
                        ci.IsBack = aend.IsBack;
                        ci.ci_LinkMan = aend.LinkMan;
                        infos.Add(ci);
                    }
                }
                // A null result for any one type only skips that type's block, and the other types
                // are still added.
                if (zends != null) {
                    foreach (var zend in zends)
                    {
                        ci = new ClientInfos();
                        ci.ci_ID = zend.ID;
                        ci.ci_Name = zend.Name;
                        ci.ci_Tel = zend.Tel;
                        ci.ci_Mobile = zend.Mobile;
                        ci.ci_AreaCode = zend.Areacode;
                        ci.ci_HelpCode = zend.HelpCode;
                        ci.ci_Address = zend.Address;
                        ci.ci_Type = zend.ClientType;
                        ci.u_CorporationID = AppContext.User.CorporationID;
                        ci.IsBack = zend.IsBack;
                        ci.ci_LinkMan = zend.LinkMan;
                        infos.Add(ci);
                    }
                }
                // The list is never null. If all three queries return null, it is empty.
                return infos;
        }

        #endregion

        #region 获取联系人
        /// <summary>
        /// Queries AEnd, ZEnd and Buyer contacts in that order. This differs from getClientInfos,
        /// which lists buyers first, so callers should not rely on matching positions between the
        /// two lists.
        /// </summary>
        public static IList<Contact> getContact()
        {
                IContactBll contactBll = WCFServiceProxies.Build<IContactBll>();
                IList<TaldaNia.LeasedLine.Ent.Contact> aends = contactBll.GetContactsByCorporationID(ContactTypes.AEnd, AppContext.User.CorporationID);
                IList<TaldaNia.LeasedLine.Ent.Contact> zends = contactBll.GetContactsByCorporationID(ContactTypes.ZEnd, AppContext.User.CorporationID);
                IList<TaldaNia.LeasedLine.Ent.Contact> buyers = contactBll.GetContactsByCorporationID(ContactTypes.Buyer, AppContext.User.CorporationID);
                IList<Contact> contacts=new List<Contact>();
                Contact cont;
                if (aends != null)
                {
                    foreach (var end in aends)
                    {
                        cont = new Contact();
                        cont.c_ID = end.ID;
                        // c_Type is taken from the entity's own ContactType cast to int, not from
                        // the type used in the query.
                        cont.c_Type = (int)end.ContactType;
                        // This links the contact to a client by ID. Nothing here checks that the
                        // ID matches an entry from getClientInfos.
                        cont.c_ClientInfoID = end.clientInfoID;
                        cont.c_Name = end.Name;
                        cont.c_Tel = end.Tel;
                        cont.c_Mobile = end.Mobile;
                        cont.c_IsDefault = end.IsDefault;
                        cont.u_CorporationID = AppContext.User.CorporationID;
                        contacts.Add(cont);
                    }
                }
                if (zends != null)
                {
                    foreach (var end in zends)
                    {
                        cont = new Contact();
                        cont.c_ID = end.ID;
                        cont.c_Type = (int)end.ContactType;
                        cont.c_ClientInfoID = end.clientInfoID;
                        cont.c_Name = end.Name;
                        cont.c_Tel = end.Tel;
                        cont.c_Mobile = end.Mobile;
                        cont.c_IsDefault = end.IsDefault;
                        cont.u_CorporationID = AppContext.User.CorporationID;
                        contacts.Add(cont);
                    }
                }
                if (buyers != null)
                {
                    foreach (var buyer in buyers)
                    {
                        // The buyer block maps the same fields as the A-end and Z-end blocks, so a
                        // new Contact field must be added in all three places.
                        cont = new Contact();
                        cont.c_ID = buyer.ID;
                        cont.c_Type = (int)buyer.ContactType;
                        cont.c_ClientInfoID = buyer.clientInfoID;
                        cont.c_Name = buyer.Name;
                        cont.c_Tel = buyer.Tel;
                        cont.c_Mobile = buyer.Mobile;
                        cont.c_IsDefault = buyer.IsDefault;
                        cont.u_CorporationID = AppContext.User.CorporationID;
                        contacts.Add(cont);
                    }
                }
                return contacts;
        }
        #endregion

        #region 获取字典数据

        /// <summary>
        /// Returns at most two entries, the Notice provision first and then the Consideration
        /// provision. A provision the service does not return is skipped, so the result can have 0,
        /// 1 or 2 entries.
        /// </summary>
        public static IList<lProvisions> getProvisions()
        {
                IProvisionBll provisonBll = WCFServiceProxies.Build<IProvisionBll>();
                Provision noticeProvision = provisonBll.GetProvision(AppContext.User.CorporationID, ProvisionType.Notice);
                Provision considerationProvision = provisonBll.GetProvision(AppContext.User.CorporationID, ProvisionType.Consideration);
                IList<lProvisions> provisionses=new List<lProvisions>();
                if (noticeProvision != null)
                {
                    lProvisions ls = new lProvisions();
                    ls.p_ID = noticeProvision.ID;
                    // ByType is stored as int, and corporationID comes from the provision itself
                    // rather than from AppContext.
                    ls.p_Type = (int)noticeProvision.ByType;
                    ls.p_Content = noticeProvision.Content;
                    ls.corporationID = noticeProvision.CorporationID;
                    provisionses.Add(ls);
                }
                if (considerationProvision != null)
                {
                    lProvisions ls = new lProvisions();
                    ls.p_ID = considerationProvision.ID;
                    ls.p_Type = (int)considerationProvision.ByType;
                    ls.p_Content = considerationProvision.Content;
                    ls.corporationID = considerationProvision.CorporationID;
                    provisionses.Add(ls);
                }
                return provisionses;
        }
        #endregion

        #region 获参数数据

        /// <summary>
        /// Makes a single query for all parameter sets of the corporation. A null result gives an
        /// empty list rather than null.
        /// </summary>
        public static IList<ParaSets> getParaSets()
        {
            IParaSetBll paraSetBll = WCFServiceProxies.Build<IParaSetBll>();
            IList<ParaSet> paraSets = paraSetBll.GetParaSetByCorporationID(AppContext.User.CorporationID);
            IList<ParaSets> psets=new List<ParaSets>();
            if (paraSets != null)
            {
                ParaSets ps;
                foreach (var set in paraSets)
                {
                    ps = new ParaSets();
                    ps.ps_ID = set.ID;
                    ps.ps_Name = set.Name;
                    // ParaType is stored as its int value. ps_Value and ps_IsDefaultPara are
                    // copied unchanged.
                    ps.ps_Type = (int)set.ParaType;
                    ps.ps_Value = set.ParaValue;
                    ps.ps_IsDefaultPara = set.IsDefaultPara;
                    // Like the provisions, and unlike branches, clients and contacts, the
                    // corporation ID here comes from the entity rather than from the current user.
                    ps.corporationID = set.CorporationID;
                    psets.Add(ps);
                }
            }
            // The list is never null. It is empty when the service returned null or no entries.
            return psets;
        }
        #endregion
    }
}
