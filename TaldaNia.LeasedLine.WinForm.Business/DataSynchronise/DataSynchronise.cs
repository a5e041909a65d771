/*
 * Refreshes the local SQLite copies of branch, client, contact, provision and parameter-set data
 * from the service layer for the logged-in user's corporation. UpDownAll calls five private update
 * methods in a fixed order and reports progress to an optional background worker after each one.
 * Every update method follows the same pattern: fetch a list from WCFSimulator, build a batch
 * whose first statement deletes the corporation's existing rows, append one parameterised INSERT
 * per fetched item, and hand the batch to the SqliteDB instance named after the table. All of them
 * read the corporation ID from AppContext.User, so a user must be set before any sync runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.DataSynchronise
{
    public class DataSynchronise
    {

        /// <summary>
        /// 同步所有的数据
        /// </summary>
        /// <param name="bgw"></param>
        /// <returns></returns>
        public static bool UpDownAll(BackgroundWorker bgw = null)
        {
            // Never changes from false; it is returned only when an exception escapes one of the
            // update methods, because the normal path returns from inside the try.
            var rs = false;
            try
            {
                // Each result is stored in its own variable before they are combined, so all five
                // updates run even if an earlier one returned false; only an exception stops the
                // sequence.
                bool business = updateBranchInfos();
                // Progress is optional; with a worker, the steps go 20, 40, 60, 80 and 100, one
                // per finished table. A passed worker must have WorkerReportsProgress set,
                // otherwise ReportProgress throws and the catch below turns the whole sync into
                // false.
                if (bgw != null)
                {
                    bgw.ReportProgress(20);
                }
                bool client = updateClientInfos();
                if (bgw != null)
                {
                    bgw.ReportProgress(40);
                }
                bool contact = updateContact();
                if (bgw != null)
                {
                    bgw.ReportProgress(60);
                }
                bool provisions = updateProvisions();
                if (bgw != null)
                {
                    bgw.ReportProgress(80);
                }
                bool paraSets = updateParasets();
                if (bgw != null)
                {
                    bgw.ReportProgress(100);
                }
                // True only when every table synced; for example, if contacts fail but the other
                // four succeed, the result is false, while the branch and client tables already
                // hold the fresh data.
                return business&& client && contact && provisions && paraSets;
                
            }
            catch (Exception e)
            {
                // Exceptions reaching here come from outside the fetch blocks, such as reading
                // AppContext.User or running a batch; tables updated before the failure keep their
                // new contents.
                LoggingService.Error("更新本地数据库中的网点信息、托运方收货方信息和联系人信息出现异常" + e);
            }
            return rs;
        }

        /// <summary>
        /// 更新网点信息
        /// </summary>
        /// <returns></returns>
        private static bool updateBranchInfos()
        {
            IList<BranchInfos> bi = null;
            var itemlist = new List<BatchSqlItem>();
            try
            {
                // A null list means there is nothing to sync and counts as success, leaving the
                // local table untouched; an exception while fetching returns false, also without
                // touching the table.
                bi = WCFSimulator.getBranchInfos();
                if (bi == null)
                    return true;
            }
            catch (Exception ex)
            {
                // Fetch failures go only to the console, not to LoggingService, so UpDownAll just
                // sees false.
                Console.WriteLine(ex.StackTrace);
                return false;
            }
            // The delete sits first in the batch so it cannot remove the rows inserted after it. A
            // non-null but empty list still produces this delete, so an empty answer from the
            // service clears the corporation's branch rows.
            var delitem = new BatchSqlItem();
            delitem.Sql = "DELETE FROM BranchInfos WHERE u_CorporationID=@u_CorporationID";
            delitem.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="u_CorporationID", Value= AppContext.User.CorporationID}
                        };
            itemlist.Add(delitem);
            foreach (var i in bi)
            {
                var item = new BatchSqlItem();
                item.Sql = "INSERT INTO BranchInfos(bi_ID,bi_Name,bi_Type,u_CorporationID,bi_Fax,bi_Address,bi_tel,bi_ParentID,bi_ParentName,bi_Scope) " +
                   "VALUES(@bi_ID,@bi_Name,@bi_Type,@u_CorporationID,@bi_Fax,@bi_Address,@bi_tel,@bi_ParentID,@bi_ParentName,@bi_Scope)";
                // u_CorporationID comes from the logged-in user, not from the fetched item, so
                // every inserted row lands under the same corporation that the delete above
                // targets and the next sync will find it.
                item.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="bi_ID", Value= i.bi_ID},
                           new SQLiteParameter(){ParameterName="bi_Name", Value= i.bi_Name},
                           new SQLiteParameter(){ParameterName="bi_Type", Value= i.bi_Type},
                           new SQLiteParameter(){ParameterName="u_CorporationID", Value= AppContext.User.CorporationID},
                           new SQLiteParameter(){ParameterName="bi_Fax", Value= i.bi_Fax},
                           new SQLiteParameter(){ParameterName="bi_Address", Value= i.bi_Address},
                           new SQLiteParameter(){ParameterName="bi_tel", Value= i.bi_tel},
                           new SQLiteParameter(){ParameterName="bi_ParentID", Value=  i.bi_ParentID},
                           new SQLiteParameter(){ParameterName="bi_ParentName", Value= i.bi_ParentName},
                           new SQLiteParameter(){ParameterName="bi_Scope", Value= i.bi_Scope}
                        };
                itemlist.Add(item);
            }
            // The table name selects which SqliteDB instance runs the batch; its boolean result
            // becomes this method's result and feeds the combined result of UpDownAll.
            return SqliteDB.GetDB("BranchInfos").ExecuteBatchSql(itemlist);
        }

        /// <summary>
        /// 更新托运方和收货方
        /// </summary>
        /// <returns></returns>
        private static bool updateClientInfos()
        {
            IList<ClientInfos> ci = null;
            var itemlist = new List<BatchSqlItem>();
            try
            {
                // Same handling as the branch sync: null means success with no change, and an
                // exception means false with the old rows kept.
                ci = WCFSimulator.getClientInfos();
                if (ci == null)
                    return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return false;
            }
            // The delete and the inserts both filter on the user's corporation, so rows of other
            // corporations stored in the same table are left alone.
            var delitem = new BatchSqlItem();
            delitem.Sql = "DELETE FROM ClientInfos WHERE u_CorporationID=@u_CorporationID";
            delitem.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="u_CorporationID", Value= AppContext.User.CorporationID}
                        };
            itemlist.Add(delitem);
            foreach (var i in ci)
            {
                var item = new BatchSqlItem();
                item.Sql = "INSERT INTO ClientInfos(ci_ID,ci_Name,ci_Tel,ci_Mobile,ci_AreaCode,ci_Address,ci_Type,ci_HelpCode,u_CorporationID,IsBack,ci_LinkMan) "
                    + "VALUES(@ci_ID,@ci_Name,@ci_Tel,@ci_Mobile,@ci_AreaCode,@ci_Address,@ci_Type,@ci_HelpCode,@u_CorporationID,@IsBack,@ci_LinkMan)";
                // Each placeholder in the INSERT needs a parameter with the matching name here;
                // adding a column means adding both, since the item's own u_CorporationID is again
                // replaced by the user's.
                item.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="ci_ID", Value= i.ci_ID},
                           new SQLiteParameter(){ParameterName="ci_Name", Value= i.ci_Name},
                           new SQLiteParameter(){ParameterName="ci_Tel", Value= i.ci_Tel},
                           new SQLiteParameter(){ParameterName="ci_Mobile", Value= i.ci_Mobile},
                           new SQLiteParameter(){ParameterName="ci_AreaCode", Value= i.ci_AreaCode},
                           new SQLiteParameter(){ParameterName="ci_Address", Value= i.ci_Address},
                           new SQLiteParameter(){ParameterName="ci_Type", Value= i.ci_Type},
                           new SQLiteParameter(){ParameterName="ci_HelpCode", Value= i.ci_HelpCode},
                           new SQLiteParameter(){ParameterName="u_CorporationID", Value= AppContext.User.CorporationID},
                           new SQLiteParameter(){ParameterName="IsBack", Value= i.IsBack},
                           new SQLiteParameter(){ParameterName="ci_LinkMan", Value= i.ci_LinkMan}
                        };
                itemlist.Add(item);

            }
            return SqliteDB.GetDB("ClientInfos").ExecuteBatchSql(itemlist);
        }

        /// <summary>
        /// 更新联系人信息
        /// </summary>
        /// <returns></returns>
        private static bool updateContact()
        {
            IList<Contact> cont = null;
            var itemlist = new List<BatchSqlItem>();
            try
            {
                // Null from the service skips the contact refresh and reports success; a thrown
                // exception reports false.
                cont = WCFSimulator.getContact();
                if (cont == null)
                    return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return false;
            }
            var delitem = new BatchSqlItem();
            delitem.Sql = "DELETE FROM Contact  WHERE u_CorporationID=@u_CorporationID";
            delitem.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="u_CorporationID", Value= AppContext.User.CorporationID}
                        };
            itemlist.Add(delitem);
            // One INSERT per contact; for example, three fetched contacts give a batch of four
            // statements, the delete followed by three inserts.
            foreach (var i in cont)
            {
                var item = new BatchSqlItem();
                item.Sql = "INSERT INTO Contact(c_ID,c_Type,c_ClientInfoID,c_Name,c_Tel,c_Mobile,c_IsDefault,u_CorporationID) " +
                    "VALUES(@c_ID,@c_Type,@c_ClientInfoID,@c_Name,@c_Tel,@c_Mobile,@c_IsDefault,@u_CorporationID)";
                // c_IsDefault is stored as an integer rather than a bool, so true becomes 1 and
                // false becomes 0.
                item.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="c_ID", Value= i.c_ID},
                           new SQLiteParameter(){ParameterName="c_Type", Value= i.c_Type},
                           new SQLiteParameter(){ParameterName="c_ClientInfoID", Value= i.c_ClientInfoID},
                           new SQLiteParameter(){ParameterName="c_Name", Value= i.c_Name},
                           new SQLiteParameter(){ParameterName="c_Tel", Value= i.c_Tel},
                           new SQLiteParameter(){ParameterName="c_Mobile", Value= i.c_Mobile},
                           new SQLiteParameter(){ParameterName="c_IsDefault", Value= i.c_IsDefault==true?1:0},
                           new SQLiteParameter(){ParameterName="u_CorporationID", Value= AppContext.User.CorporationID}
                        };
                itemlist.Add(item);

            }
            // The result reflects only the contact batch; the client rows these contacts point to
            // through c_ClientInfoID were written by the earlier client sync.
            return SqliteDB.GetDB("Contact").ExecuteBatchSql(itemlist);
        }

        /// <summary>
        /// 更新运单约定
        /// </summary>
        /// <returns></returns>
        private static bool updateProvisions()
        {
            IList<lProvisions> pv = null;
            var itemlist = new List<BatchSqlItem>();
            try
            {
                // Same null and exception rules as the other syncs, and the table key here is the
                // corporationID column rather than u_CorporationID.
                pv = WCFSimulator.getProvisions();
                if (pv == null)
                    return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return false;
            }
            var delitem = new BatchSqlItem();
            // Like the three syncs above, provisions and parameter sets both delete and insert
            // under the user's corporation, so every inserted row is removed by the next sync.
            delitem.Sql = "DELETE FROM Provisions  WHERE corporationID=@corporationID";
            delitem.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="corporationID", Value= AppContext.User.CorporationID}
                        };
            itemlist.Add(delitem);
            foreach (var i in pv)
            {
                var item = new BatchSqlItem();
                item.Sql = "INSERT INTO Provisions(p_ID,p_Type,p_Content,corporationID) VALUES(@p_ID,@p_Type,@p_Content,@corporationID)";
                // A null or empty p_Content is stored as an empty string, so this sync never
                // writes a null into that column; the item's own corporationID is ignored in
                // favour of the user's.
                item.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="p_ID", Value= i.p_ID},
                           new SQLiteParameter(){ParameterName="p_Type", Value= i.p_Type},
                           new SQLiteParameter(){ParameterName="p_Content", Value= string.IsNullOrEmpty(i.p_Content)?"":i.p_Content},
                           new SQLiteParameter(){ParameterName="corporationID", Value= AppContext.User.CorporationID}
                        };
                itemlist.Add(item);
            }
            // Its result becomes the provisions flag in UpDownAll, reported at 80 percent.
            return SqliteDB.GetDB("Provisions").ExecuteBatchSql(itemlist);
        }

        /// <summary>
        /// 更新参数配置信息
        /// </summary>
        /// <returns></returns>
        private static bool updateParasets()
        {
            IList<ParaSets> ps = null;
            var itemlist = new List<BatchSqlItem>();
            try
            {
                // Null skips the parameter refresh and counts as success; an exception while
                // fetching counts as failure.
                ps = WCFSimulator.getParaSets();
                if (ps == null)
                    return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
                return false;
            }
            var delitem = new BatchSqlItem();
            delitem.Sql = "DELETE FROM ParaSets  WHERE corporationID=@corporationID";
            delitem.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="corporationID", Value= AppContext.User.CorporationID}
                        };
            itemlist.Add(delitem);
            foreach (var i in ps)
            {
                var item = new BatchSqlItem();
                item.Sql = "INSERT INTO ParaSets(ps_ID,ps_Type,ps_Value,ps_Name,corporationID,ps_SysDefault) VALUES(@ps_ID,@ps_Type,@ps_Value,@ps_Name,@corporationID,@ps_SysDefault)";
                // The item's ps_IsDefaultPara value is written to the ps_SysDefault column, so the
                // property and column names differ while holding the same value.
                item.Parameters = new SQLiteParameter[]{
                           new SQLiteParameter(){ParameterName="ps_ID", Value= i.ps_ID},
                           new SQLiteParameter(){ParameterName="ps_Type", Value= i.ps_Type},
                           new SQLiteParameter(){ParameterName="ps_Value", Value= i.ps_Value},
                           new SQLiteParameter(){ParameterName="ps_Name", Value= i.ps_Name},
                           new SQLiteParameter(){ParameterName="corporationID", Value= AppContext.User.CorporationID},
                           new SQLiteParameter(){ParameterName="ps_SysDefault", Value= i.ps_IsDefaultPara}
                        };
                itemlist.Add(item);
            }

            // Last step of UpDownAll; its result is combined with the other four and its
            // completion is reported as 100 percent.
            return SqliteDB.GetDB("ParaSets").ExecuteBatchSql(itemlist);
        }
    }
}
