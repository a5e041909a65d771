/*
 * Keeps consignment bills written while offline in a local SQLite store, together with the shipper
 * and receiver client records they name, and later uploads them to the server. AddConsignment and
 * SetConsignmentByID open one connection and transaction, save each non-null client through
 * SaveClientInfo on that transaction, then write the consignment row, which holds the whole bill
 * as XML text. UpdateConsignment reads every stored row for a corporation, deserializes each one
 * and maps it to a ConsignmentBill through GetConsignmentBillFromConsignmentBillViewObject. It
 * sends the bills the server lacks and clears the local rows once none has failed. The remaining
 * methods are lookups returning DataTables (null after a logged exception) and storage for
 * per-corporation print templates that override a per-type default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.IBll;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// Has no fields, so every call reads the logged-in user from AppContext and opens the named
    /// SQLite store again through DataAdapter.SqliteDB.GetDB.
    /// </summary>
    public class OfflinebillingImpl : TaldaNia.LeasedLine.WinForm.BusinessGate.IOfflinebilling
    {
        /// <summary>
        /// 添加离线开单托运单，托运方信息，收货方信息
        /// </summary>
        /// <param name="ID">托运单ID</param>
        /// <param name="ConsignmentText">托运单xml</param>
        /// <param name="shipperClientInfo">托运方</param>
        /// <param name="receiverClientInfo">收货方</param>
        public bool AddConsignment(string ConsignmentText, Guid ID, ClientInfo shipperClientInfo, ClientInfo receiverClientInfo)
        {
            // Stays false unless the consignment insert below reports at least one affected row.
            bool flag = false;
            SQLiteConnection conn;
            // The using block disposes the connection. The transaction opened on it is handed to
            // SaveClientInfo, so the client writes and the consignment insert are committed or
            // rolled back together.
            using (conn = DataAdapter.SqliteDB.GetDB("Consignment").CreateConnection())
            {
                conn.Open();
                SQLiteTransaction transaction = conn.BeginTransaction();

                // cb_Content stores the serialized bill as text; UpdateConsignment later
                // deserializes this column back into a ConsignmentBillViewObject.
                string sqlStringConsignment = @"INSERT INTO Consignment(cb_ID, cb_Content, cb_Time,u_CorporationID) VALUES(@cb_ID, @cb_Content, @cb_Time,@u_CorporationID)";

                try
                {
                    // cb_Time is the local clock at save time. The corporation comes from the
                    // local logged-in user, not from the ClientInfo arguments.
                    SQLiteParameter[] parametersConsignment = {
                                                      new SQLiteParameter("cb_ID", ID),
                                                      new SQLiteParameter("cb_Content", ConsignmentText),
                                                      new SQLiteParameter("cb_Time", DateTime.Now),
                                                      new SQLiteParameter("u_CorporationID", AppContext.LocalUsers.u_CorporationID)
                                                  };

                    // Starts as true so that a null shipper counts as success and does not block
                    // the insert.
                    bool shipperresult = true;
                    if (shipperClientInfo != null)
                    {
                        // IsBack is set to 10 here, but only the INSERT statement in
                        // SaveClientInfo writes IsBack. When the client already exists, its stored
                        // IsBack is left as it was.
                        shipperClientInfo.IsBack = 10;
                        shipperresult = this.SaveClientInfo(shipperClientInfo, transaction);
                    }

                    bool receiverresult = true;
                    if (receiverClientInfo != null)
                    {
                        receiverClientInfo.IsBack = 10;
                        receiverresult = this.SaveClientInfo(receiverClientInfo, transaction);
                    }

                    // If either client save returned false, the consignment is not inserted and
                    // the method returns false. The commit below still keeps any client write that
                    // did succeed.
                    if (shipperresult && receiverresult)
                    {
                        flag = DataAdapter.SqliteDB.GetDB("Consignment").ExecuteNonQuery(sqlStringConsignment, transaction, parametersConsignment) > 0;
                    }
                    else
                    {
                        flag = false;
                    }
                    // Reached on both branches, so a false flag does not undo work already done in
                    // the transaction; only an exception leads to a rollback.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception from a client save, the lookup inside SaveClientInfo or the
                    // insert lands here. It is logged, the transaction is rolled back and false is
                    // returned after the finally block closes the connection.
                    LoggingService.Error("新增离线开单托运单信息出现异常" + ex.ToString());
                    transaction.Rollback();
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }


            return flag;
        }
        /// <summary>
        /// 保存客户信息
        /// </summary>
        public bool SaveClientInfo(ClientInfo clientinfoEntity, SQLiteTransaction transaction)
        {
            string sqlString = string.Empty;
            // An existing client is found by corporation, client type and name, not by ID. Two
            // entries with the same name and type therefore map to one row.
            sqlString = "select * from ClientInfos where u_CorporationID=@CorporationID and ci_Type=@Type and ci_Name=@Name";

            SQLiteParameter[] para = {
                                         new SQLiteParameter("CorporationID", clientinfoEntity.CorporationID),
                                         new SQLiteParameter("Type",clientinfoEntity.ClientType),
                                         new SQLiteParameter("Name",clientinfoEntity.Name)
                                     };

            // ExecuteScalar yields the first column of the first matching row, or null when none
            // matches. The code treats that value as the stored client ID. The lookup is outside
            // the try below, so its exceptions reach the caller.
            object ciID = DataAdapter.SqliteDB.GetDB("ClientInfos").ExecuteScalar(sqlString, para);

            // On a match the row is updated and the entity's ID is replaced by the stored one. For
            // example, an entity carrying ID X whose name matches stored row Y is written with
            // WHERE ci_ID = Y and leaves with ID Y.
            if (ciID != null)
            {
                sqlString = "UPDATE ClientInfos SET ci_Name=@Name,ci_Tel=@Tel,ci_Mobile=@Mobile,ci_AreaCode=@AreaCode,ci_Address=@Address,ci_Type=@Type,ci_HelpCode=@HelpCode,u_CorporationID=@CorporationID,ci_Linkman=@Linkman WHERE ci_ID=@ID";
                clientinfoEntity.ID = Guid.Parse(ciID.ToString());
            }
            else
            {
                // With no match, a new row is inserted under the entity's own ID and with its
                // IsBack value.
                sqlString = "INSERT INTO ClientInfos(ci_ID,ci_Name,ci_Tel,ci_Mobile,ci_AreaCode,ci_Address,ci_Type,ci_HelpCode,u_CorporationID,IsBack,ci_Linkman) VALUES (@ID,@Name,@Tel,@Mobile,@AreaCode,@Address,@Type,@HelpCode,@CorporationID,@IsBack,@Linkman)";
            }
            try
            {
                // One parameter array serves both statements. The UPDATE uses ID only in its WHERE
                // clause and does not reference IsBack.
                SQLiteParameter[] parameters = {
                                                   new SQLiteParameter("ID",clientinfoEntity.ID),
                                                   new SQLiteParameter("Name",clientinfoEntity.Name),
                                                   new SQLiteParameter("Tel",clientinfoEntity.Tel),
                                                   new SQLiteParameter("Mobile",clientinfoEntity.Mobile),
                                                   new SQLiteParameter("AreaCode",clientinfoEntity.Areacode),
                                                   new SQLiteParameter("Address",clientinfoEntity.Address),
                                                   new SQLiteParameter("Type",clientinfoEntity.ClientType),
                                                   new SQLiteParameter("HelpCode",clientinfoEntity.HelpCode),
                                                   new SQLiteParameter("CorporationID",clientinfoEntity.CorporationID),
                                                   new SQLiteParameter("IsBack",clientinfoEntity.IsBack),
                                                   new SQLiteParameter("Linkman",clientinfoEntity.LinkMan)
                                               };
                // Success means at least one affected row. A failed statement is logged and
                // reported as false rather than thrown, so the caller decides what to do with the
                // transaction.
                return DataAdapter.SqliteDB.GetDB("ClientInfos").ExecuteNonQuery(sqlString, transaction, parameters) > 0;
            }
            catch (Exception ex)
            {
                LoggingService.Error("保存客户信息出现异常" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 保存常用联系人
        /// </summary>
        /// <param name="contactEntity">常用联系人</param>
        /// <param name="transaction">SQLiteTransaction事务</param>
        public bool SaveContactInfo(Contact contactEntity, SQLiteTransaction transaction)
        {
            // Apostrophes are doubled because the name is formatted straight into the GetCount
            // filter text instead of being bound as a parameter. For example, O'Neil becomes
            // O''Neil inside the quoted literal. A null name stays null.
            string contactName = contactEntity.Name == null ? null : contactEntity.Name.Replace("'", "''");
            // Counts existing contacts with the same corporation, numeric contact type and name.
            int resultCount = DataAdapter.SqliteDB.GetDB("Contact").GetCount("Contact", string.Format("u_CorporationID='{0}' and c_Type={1} and c_Name='{2}'", contactEntity.CorporationID, (int)contactEntity.ContactType, contactName));
            string sqlString = string.Empty;
            // An existing contact counts as success and nothing is written, so repeated saves of
            // the same name and type add no duplicates.
            if (resultCount > 0)
                return true;
            sqlString = "INSERT INTO Contact(c_ID,c_Name,c_Type,c_HelpCode,u_CorporationID) VALUES (@ID,@Name,@Type,@HelpCode,@CorporationID)";

            // An empty Guid ID is replaced by a fresh Guid for the insert only; contactEntity.ID
            // itself is not changed.
            SQLiteParameter[] parameters = {
                                               new SQLiteParameter("ID",contactEntity.ID==Guid.Empty?Guid.NewGuid():contactEntity.ID),
                                               new SQLiteParameter("Name",contactEntity.Name),
                                               new SQLiteParameter("Type",(int)contactEntity.ContactType),
                                               new SQLiteParameter("HelpCode",contactEntity.HelpCode),
                                               new SQLiteParameter("CorporationID",contactEntity.CorporationID)
                                           };

            // Zero affected rows gives false. This method has no try block, so database exceptions
            // propagate to the caller.
            if (DataAdapter.SqliteDB.GetDB("Contact").ExecuteNonQuery(sqlString, transaction, parameters) <= 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 删除单位离线开单信息
        /// </summary>
        public bool DeleteConsignment(Guid corporationID)
        {
            // Removes every stored consignment of the corporation in one statement, whatever its
            // content.
            string sqlString = @"delete FROM Consignment WHERE u_CorporationID=@u_CorporationID";

            try
            {
                SQLiteParameter[] parametersConsignment = {
                                                      new SQLiteParameter("u_CorporationID", corporationID)
                                                  };
                // Returns false both on an exception and when no row matched, so an already empty
                // table also reads as false.
                return DataAdapter.SqliteDB.GetDB("Consignment").ExecuteNonQuery(sqlString, parametersConsignment) > 0;
            }
            catch (Exception ex)
            {
                LoggingService.Error("删除离线开单托运单信息出现异常" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 更新离线开单托运单
        /// </summary>
        /// <param name="ID">托运单ID</param>
        /// <param name="ConsignmentText">托运单xml</param>
        /// <param name="shipperClientInfo">托运方</param>
        /// <param name="receiverClientInfo">收货方</param>
        public bool SetConsignmentByID(Guid ID, string ConsignmentText, ClientInfo shipperClientInfo, ClientInfo receiverClientInfo)
        {
            bool flag = false;
            SQLiteConnection conn;
            using (conn = DataAdapter.SqliteDB.GetDB("Consignment").CreateConnection())
            {
                conn.Open();
                // Same pattern as AddConsignment: clients and consignment share one transaction on
                // one connection.
                SQLiteTransaction transaction = conn.BeginTransaction();
                try
                {
                    // Rewrites the content and reassigns the row to the current local user's
                    // corporation; cb_Time keeps its original value.
                    string SqlStringConsignment = @"UPDATE Consignment SET cb_Content = @cb_Content,u_CorporationID=@u_CorporationID WHERE cb_ID = @cb_ID";
                    SQLiteParameter[] parametersConsignment = {
                                                      new SQLiteParameter("cb_ID", ID),
                                                      new SQLiteParameter("cb_Content", ConsignmentText),
                                                      new SQLiteParameter("u_CorporationID", AppContext.LocalUsers.u_CorporationID)
                                                  };

                    bool shipperresult = true;
                    // Unlike AddConsignment, IsBack is not set here, so a client that turns out to
                    // be new is inserted with whatever IsBack the caller gave it.
                    if (shipperClientInfo != null)
                    {
                        shipperresult = this.SaveClientInfo(shipperClientInfo, transaction);
                    }

                    bool receiverresult = true;
                    if (receiverClientInfo != null)
                    {
                        receiverresult = this.SaveClientInfo(receiverClientInfo, transaction);
                    }
                    if (shipperresult && receiverresult)
                    {
                        // If no row has this cb_ID, zero rows change and flag is false, but the
                        // client saves above are still committed.
                        flag = DataAdapter.SqliteDB.GetDB("Consignment").ExecuteNonQuery(SqlStringConsignment, transaction, parametersConsignment) > 0;
                    }
                    else
                    {
                        flag = false;
                    }
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Unlike AddConsignment, this sets flag and falls through to the shared return
                    // after closing the connection.
                    LoggingService.Error("修改离线开单托运单信息出现异常" + ex.ToString());
                    transaction.Rollback();
                    flag = false;
                }
                finally
                {
                    conn.Close();
                }
            }

            return flag;
        }

        /// <summary>
        /// 更新离线开单托运单(单据作废删除时)
        /// </summary>
        /// <param name="ID">托运单ID</param>
        /// <param name="ConsignmentText">托运单xml</param>
        public bool SetConsignmentDelByID(Guid ID, string ConsignmentText)
        {
            try
            {
                // Runs without a transaction and saves no clients; it only replaces the stored XML
                // with the caller's version and stamps the current corporation.
                string sqlStringConsignment = @"UPDATE Consignment SET cb_Content = @cb_Content,u_CorporationID=@u_CorporationID WHERE cb_ID = @cb_ID";
                SQLiteParameter[] parametersConsignment = {
                                                      new SQLiteParameter("cb_ID", ID),
                                                      new SQLiteParameter("cb_Content", ConsignmentText),
                                                      new SQLiteParameter("u_CorporationID", AppContext.LocalUsers.u_CorporationID)
                                                  };
                // False when no row has this ID as well as on an exception.
                return DataAdapter.SqliteDB.GetDB("Consignment").ExecuteNonQuery(sqlStringConsignment, parametersConsignment) > 0;

            }
            catch (Exception ex)
            {
                LoggingService.Error("作废(删除)离线开单托运单信息" + ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 获取未上传托运单
        /// </summary>
        public DataTable GetConsignmentData(Guid corporationID)
        {
            try
            {
                // Returns every row of the corporation. UpdateConsignment deletes these rows after
                // uploading them, so the table holds the bills that have not yet been uploaded.
                string sqlstring = "SELECT * FROM Consignment WHERE u_CorporationID=@u_CorporationID";
                DataTable dt = DataAdapter.SqliteDB.GetDB("Consignment").ExecuteDataTable(sqlstring, new SQLiteParameter("u_CorporationID", corporationID));
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取用户离线开单所有信息" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 根据托运单ID获取离线开单托运单信息
        /// </summary>
        public DataTable GetConsignmentAndGoodsListByID(Guid ID)
        {
            //根据托运单ID获取离线开单托运单信息
            try
            {
                // Goods lines live inside the cb_Content XML (the mapping below reads them from
                // the view object), so this single-table query returns the bill and its goods
                // together.
                string sqlstring = "SELECT * FROM Consignment WHERE cb_ID=@cb_ID";
                DataTable dt = DataAdapter.SqliteDB.GetDB("Consignment").ExecuteDataTable(sqlstring, new SQLiteParameter("cb_ID", ID));
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取离线开单指定托运单与清单数据" + ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// 区别网点权限
        /// </summary>
        public DataTable GetBrashInfoData(BranchTypes branchType, Guid corporationID)
        {
            try
            {
                List<SQLiteParameter> parameterlist = new List<SQLiteParameter>();
                string sqlstring = string.Empty;
                // If the user has no bound branch (null or empty Guid), or the request is for
                // Transfer branches, all matching branches of the corporation are returned.
                // Otherwise the result is narrowed to the user's own bi_ID. For example, a user
                // bound to branch B who asks for Transfer still gets every transfer branch, not
                // only B.
                if (AppContext.LocalUsers.u_BranchInfoID == null || AppContext.LocalUsers.u_BranchInfoID == Guid.Empty || branchType == BranchTypes.Transfer)
                {
                    sqlstring = "SELECT * FROM  BranchInfos WHERE u_CorporationID=@CorporationID and (bi_Type=@Type or bi_Type=@bi_type)";

                }
                else
                {
                    // Rows of type OutWhs are matched alongside the requested type in both
                    // queries, so they are always eligible whatever branchType is passed.
                    sqlstring = "SELECT * FROM  BranchInfos WHERE u_CorporationID=@CorporationID and (bi_Type=@Type or bi_Type=@bi_type) and bi_ID=@bi_ID";
                    // The bi_ID parameter is added only in this branch, because only this SQL text
                    // references it.
                    parameterlist.Add(new SQLiteParameter("bi_ID", AppContext.LocalUsers.u_BranchInfoID));
                }
                parameterlist.Add(new SQLiteParameter("Type", branchType));
                parameterlist.Add(new SQLiteParameter("bi_type", BranchTypes.OutWhs));
                parameterlist.Add(new SQLiteParameter("CorporationID", corporationID));
                DataTable dt = DataAdapter.SqliteDB.GetDB("BranchInfos").ExecuteDataTable(sqlstring, parameterlist.ToArray());
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("根据不同类型查询网点信息" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 查询所有网点信息
        /// </summary>
        public DataTable GetAllParentBrashInfoData(Guid corporationID)
        {
            try
            {
                // Returns only top-level branches: no parent and bi_Scope equal to 5.
                // GetBrashInfoDataByParentID then lists their children.
                string sqlstring = "SELECT * FROM  BranchInfos WHERE u_CorporationID=@CorporationID and bi_ParentID is null and bi_Scope=5";
                DataTable dt = DataAdapter.SqliteDB.GetDB("BranchInfos").ExecuteDataTable(sqlstring, new SQLiteParameter[1] { new SQLiteParameter("CorporationID", corporationID) });
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("查询所有网点信息" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 查询网点路下的所有站名
        /// </summary>
        /// <param name="parentBranchId">网点路ID</param>
        public DataTable GetBrashInfoDataByParentID(Guid parentBranchId)
        {
            try
            {
                // Children are matched by parent ID and bi_Scope 10 only; the corporation is not
                // filtered here and comes in through the parent ID.
                string sqlstring = "SELECT * FROM  BranchInfos WHERE bi_ParentID=@bi_ParentID and bi_Scope=10";
                DataTable dt = DataAdapter.SqliteDB.GetDB("BranchInfos").ExecuteDataTable(sqlstring, new SQLiteParameter("bi_ParentID", parentBranchId));
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("根据网点ID查询网点下的站点信息" + ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// 获取托运方，收货方信息
        /// </summary>
        public DataTable GetClientInfoData(ClientTypes type, Guid corporationID)
        {
            try
            {
                // The enum is cast to int so it matches the numeric ci_Type stored by
                // SaveClientInfo.
                string sqlstring = "SELECT * FROM ClientInfos WHERE ci_Type=@Type and u_CorporationID=@CorporationID";
                SQLiteParameter[] parametersUser = {
                    new SQLiteParameter("Type", (int)type),
                                                        new SQLiteParameter("CorporationID", corporationID)
                                                };
                DataTable dt = DataAdapter.SqliteDB.GetDB("ClientInfos").ExecuteDataTable(sqlstring, parametersUser);
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("查询托运方，收货方信息" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取托运方，收货方常用联系人信息
        /// </summary>
        public DataTable GetContactInfoData(ContactTypes type, Guid corporationID, Guid clientID)
        {
            try
            {
                // Returns only contacts flagged c_IsDefault = 1 that belong to the given client,
                // type and corporation.
                string sqlstring = "SELECT * FROM  Contact WHERE u_CorporationID=@CorporationID and c_Type=@Type and c_ClientInfoID=@ClientID and c_IsDefault=1";
                SQLiteParameter[] parametersUser = {
                    new SQLiteParameter("Type", (int)type),
                                                        new SQLiteParameter("CorporationID", corporationID),
                                                        new SQLiteParameter("ClientID", clientID)
                                                };
                DataTable dt = DataAdapter.SqliteDB.GetDB("Contact").ExecuteDataTable(sqlstring, parametersUser);
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("查询托运方，收货方信息" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 根据类型获取托运条款
        /// </summary>
        public DataTable GetProvisionsByCorporationID(ProvisionType type, Guid corporationID)
        {
            try
            {
                // This table keys the corporation by the CorporationID column, not the
                // u_CorporationID name used by the other tables.
                string sqlstring = "SELECT * FROM  Provisions WHERE CorporationID=@CorporationID and p_Type=@Type";
                SQLiteParameter[] parameters = {
                    new SQLiteParameter("Type", (int)type),
                                                        new SQLiteParameter("CorporationID", corporationID)
                                                };
                DataTable dt = DataAdapter.SqliteDB.GetDB("Provisions").ExecuteDataTable(sqlstring, parameters);
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("查询托运条款信息" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取参数设置表数据
        /// </summary>
        public DataTable GetParaSetsByCorporationID(Guid corporationID)
        {
            try
            {
                // Returns every parameter row of the corporation; interpreting the rows is left to
                // the caller.
                string sqlstring = "SELECT * FROM  ParaSets WHERE CorporationID=@CorporationID";
                SQLiteParameter[] parameters = {
                                                        new SQLiteParameter("CorporationID", corporationID)
                                                };
                DataTable dt = DataAdapter.SqliteDB.GetDB("ParaSets").ExecuteDataTable(sqlstring, parameters);
                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("获取参数设置表信息" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 上传本地离线开单
        /// </summary>
        public bool UpdateConsignment(Guid corporationID)
        {
            // The service proxies are built before the try, so an exception while building them
            // propagates instead of returning false.
            IConsignmentBill ConsignmentBillBll = WCFServiceProxies.Build<IConsignmentBill>();
            IUserBll UserBll = WCFServiceProxies.Build<IUserBll>();
            try
            {
                DataTable dt = this.GetConsignmentData(corporationID);
                // A null table (read error) and an empty one both mean there is nothing to upload,
                // and both report success.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return true;
                }

                foreach (DataRow dr in dt.Rows)
                {
                    string cb_Content = dr["cb_Content"].ToString();
                    // Each row's XML is turned back into a view object and then into the entity
                    // the service accepts.
                    ConsignmentBillViewObject conbill = XmlSerializer.Deserialize<ConsignmentBillViewObject>(cb_Content);
                    ConsignmentBill o = GetConsignmentBillFromConsignmentBillViewObject(conbill);

                    // Bills already on the server are skipped, so a rerun after a partial upload
                    // adds no duplicates. For example, with rows A, B and C where A was sent
                    // before: A is skipped, B is added, and if C fails the method returns false
                    // with all three rows still stored. The next run skips A and B.
                    if (ConsignmentBillBll.GetConsignmentInfoByID(o.ID) != null)
                    {
                        continue;
                    }
                    var result = ConsignmentBillBll.Add(o);
                    // A State other than 1 stops the upload at once and returns false; no local
                    // row is deleted in that case.
                    if (result.State != 1)
                    {
                        return false;
                    }
                }

                // Reached only when every row is on the server. A failed delete is logged but the
                // method still returns true, and those rows are skipped as existing on the next
                // run.
                if (this.DeleteConsignment(corporationID) == false)
                {
                    LoggingService.Error("删除失败离线开单托运单信息出现异常");
                }

            }
            catch (Exception ex)
            {

                // Bad XML, mapping errors and service exceptions all end here: logged, false
                // returned, and the local rows kept for a later attempt.
                LoggingService.Error("上传离线开单托运单信息出现异常" + ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 从ConsignmentBillViewObject获取ConsignmentBill对象
        /// </summary>
        private ConsignmentBill GetConsignmentBillFromConsignmentBillViewObject(ConsignmentBillViewObject obj)
        {
            // Fresh Receiver and Shipper objects are created and filled from the flat contact
            // fields of the view object further down.
            ConsignmentBill conbill = new ConsignmentBill();
            conbill.Receiver = new ClientInfo();
            conbill.Shipper = new ClientInfo();

            conbill.ID = obj.ID;
            conbill.SN = obj.SN;
            // Every uploaded bill gets the same fixed CorpSN text instead of a value from the view
            // object.
            conbill.CorpSN = "手工单号";
            conbill.Time = obj.Time;
            conbill.DelFlag = obj.DelFlag;
            conbill.CorporationID = obj.CorporationID;

            // The audit fields record the user performing the upload and the upload time, not the
            // moment the bill was written offline; obj.Time is kept as the bill's own time.
            conbill.AddTime = AppContext.CurrentTime;
            conbill.RealName = AppContext.User.EmployeeName;
            conbill.UserName = AppContext.User.U_UserName;
            conbill.UserID = AppContext.User.ID;

            // The carrier, sale flag and all charge and payment amounts are copied unchanged;
            // nothing is recomputed here.
            conbill.Carrier = obj.Carrier;
            conbill.IsSell = obj.IsSell;
            conbill.TransportCharges = obj.TransportCharges;
            conbill.PickUpCharges = obj.PickUpCharges;
            conbill.DeliveryCharges = obj.DeliveryCharges;
            conbill.InsuranceExpenses = obj.InsuranceExpenses;
            conbill.AdvanceCharges = obj.AdvanceCharges;
            conbill.CareOfCharges = obj.CareOfCharges;
            conbill.CashPayment = obj.CashPayment;
            conbill.ReceiptPayment = obj.ReceiptPayment;
            conbill.DeliveryPayment = obj.DeliveryPayment;
            conbill.MonthlyPayment = obj.MonthlyPayment;
            conbill.KickbackCashPayment = obj.KickbackCashPayment;
            conbill.KickbackReceiptPayment = obj.KickbackReceiptPayment;

            // Start and end branches, and below them their parent branches, are copied by both ID
            // and name, so the names stored offline travel with the bill.
            conbill.BranchInfoIDEnd = obj.BranchInfoIDEnd;
            conbill.BranchInfoIDStart = obj.BranchInfoIDStart;
            conbill.BranchInfoNameEnd = obj.BranchInfoNameEnd;
            conbill.BranchInfoNameStart = obj.BranchInfoNameStart;

            conbill.ParentBranchInfoIDEnd = obj.ParentBranchInfoIDEnd;
            conbill.ParentBranchInfoNameEnd = obj.ParentBranchInfoNameEnd;
            conbill.ParentBranchInfoIDStart = obj.ParentBranchInfoIDStart;
            conbill.ParentBranchInfoNameStart = obj.ParentBranchInfoNameStart;

            #region 货物清单编辑
            // The view object holds exactly two goods slots, One and Two. Both are always added,
            // whether or not the second slot was filled in.
            List<Ent.ConsignmentGood> goodlist = new List<Ent.ConsignmentGood>();

            // Goods lines take CorporationID from the uploading user, while the bill itself keeps
            // obj.CorporationID.
            goodlist.Add(new Ent.ConsignmentGood
            {
                ID = obj.IDOne,
                DelFlag = DelFlags.Current,
                Amount = obj.AmountOne,
                InsuranceAmount = obj.InsuranceAmountOne,
                Name = obj.NameOne,
                Size = obj.SizeOne,
                UnitType = obj.UnitTypeOne,
                Weight = obj.WeightOne,

                AddTime = AppContext.CurrentTime,
                RealName = AppContext.User.EmployeeName,
                UserName = AppContext.User.U_UserName,
                UserID = AppContext.User.ID,
                CorporationID = AppContext.User.CorporationID
            });

            goodlist.Add(new Ent.ConsignmentGood
            {
                ID = obj.IDTwo,
                DelFlag = DelFlags.Current,
                Amount = obj.AmountTwo,
                InsuranceAmount = obj.InsuranceAmountTwo,
                Name = obj.NameTwo,
                Size = obj.SizeTwo,
                UnitType = obj.UnitTypeTwo,
                Weight = obj.WeightTwo,

                AddTime = AppContext.CurrentTime,
                RealName = AppContext.User.EmployeeName,
                UserName = AppContext.User.U_UserName,
                UserID = AppContext.User.ID,
                CorporationID = AppContext.User.CorporationID

            });

            conbill.Goods = goodlist;
            #endregion

            #region 收货方
            // The receiver ClientInfo takes its ID from ReceiverContactID. Its HelpCode is built
            // from the company name through SpellsHelpers.GetSpells, and its contact name fills
            // both defaultContact and LinkMan.
            conbill.Receiver.ID = obj.ReceiverContactID;
            conbill.Receiver.DelFlag = DelFlags.Current;
            conbill.Receiver.AddTime = AppContext.CurrentTime;
            conbill.Receiver.RealName = AppContext.User.EmployeeName;
            conbill.Receiver.UserName = AppContext.User.U_UserName;
            conbill.Receiver.UserID = AppContext.User.ID;
            conbill.Receiver.Name = obj.ReceiverContactCorp;
            conbill.Receiver.CorporationID = AppContext.User.CorporationID;
            conbill.Receiver.Tel = obj.ReceiverContactTel;
            conbill.Receiver.Mobile = obj.ReceiverContactMobile;
            conbill.Receiver.defaultContact = obj.ReceiverContactName;
            conbill.Receiver.Areacode = obj.ReceiverContactArea;
            conbill.Receiver.HelpCode = SpellsHelpers.GetSpells(obj.ReceiverContactCorp);
            conbill.Receiver.Address = obj.ReceiverContactAddress;
            conbill.Receiver.LinkMan = obj.ReceiverContactName;
            conbill.Receiver.ClientType = (int)ClientTypes.Receiver;
            // Besides the nested ClientInfo, the bill also keeps its own flat copy of the receiver
            // contact fields, including the area name, which the ClientInfo does not carry.
            conbill.ReceiverContactCorp = obj.ReceiverContactCorp;
            conbill.ReceiverContactName = obj.ReceiverContactName;
            conbill.ReceiverContactTel = obj.ReceiverContactTel;
            conbill.ReceiverContactMobile = obj.ReceiverContactMobile;
            conbill.ReceiverContactAddress = obj.ReceiverContactAddress;
            conbill.ReceiverContactArea = obj.ReceiverContactArea;
            conbill.ReceiverContactAreaName = obj.ReceiverContactAreaName;

            #endregion

            #region 托运方
            // Mirrors the receiver block: ID from ShipperContactID, HelpCode from the company
            // name, and the contact name in both LinkMan and defaultContact.
            conbill.Shipper.ID = obj.ShipperContactID;
            conbill.Shipper.DelFlag = DelFlags.Current;
            conbill.Shipper.AddTime = AppContext.CurrentTime;
            conbill.Shipper.RealName = AppContext.User.EmployeeName;
            conbill.Shipper.UserName = AppContext.User.U_UserName;
            conbill.Shipper.UserID = AppContext.User.ID;
            conbill.Shipper.LinkMan = obj.ShipperContactName;
            conbill.Shipper.DelFlag = DelFlags.Current;
            conbill.Shipper.AddTime = AppContext.CurrentTime;
            conbill.Shipper.RealName = AppContext.User.EmployeeName;
            conbill.Shipper.UserName = AppContext.User.U_UserName;
            conbill.Shipper.UserID = AppContext.User.ID;
            conbill.Shipper.Name = obj.ShipperContactCorp;
            conbill.Shipper.CorporationID = AppContext.User.CorporationID;
            conbill.Shipper.Tel = obj.ShipperContactTel;
            conbill.Shipper.Mobile = obj.ShipperContactMobile;
            conbill.Shipper.defaultContact = obj.ShipperContactName;
            conbill.Shipper.Areacode = obj.ShipperContactArea;
            conbill.Shipper.HelpCode = SpellsHelpers.GetSpells(obj.ShipperContactCorp);
            conbill.Shipper.Address = obj.ShipperContactAddress;
            conbill.Shipper.ClientType = (int)ClientTypes.Shipper;

            // As for the receiver, the flat shipper fields and area name are copied onto the bill
            // as well.
            conbill.ShipperContactCorp = obj.ShipperContactCorp;
            conbill.ShipperContactName = obj.ShipperContactName;
            conbill.ShipperContactTel = obj.ShipperContactTel;
            conbill.ShipperContactMobile = obj.ShipperContactMobile;
            conbill.ShipperContactAddress = obj.ShipperContactAddress;
            conbill.ShipperContactArea = obj.ShipperContactArea;
            conbill.ShipperContactAreaName = obj.ShipperContactAreaName;
            #endregion

            conbill.DeliveryRemark = obj.DeliveryRemark;

            conbill.Urgent = obj.Urgent;

            conbill.ReceiptMailCount = obj.ReceiptMailCount;
            conbill.ReceiptCount = obj.ReceiptCount;

            conbill.Remark = obj.Remark;

            // Every uploaded bill enters the server with state Correction and not stowed, whatever
            // the view object held; DelFlag is still copied from it.
            conbill.State = ConsignmentBillStates.Correction;
            conbill.Stowaged = ConsignmentBillStowageds.No;

            return conbill;
        }


        /// <summary>
        /// 获取所有客户信息
        /// </summary>
        private List<ClientInfo> GetAllClientInfo()
        {
            // Makes three service calls for the current user's corporation, one per client type.
            IClientInfoBll clientInfoBll = WCFServiceProxies.Build<IClientInfoBll>();
            IList<ClientInfo> tslist = clientInfoBll.GetClientInfosByCorporationIDAndType(ClientTypes.Shipper, AppContext.User.CorporationID);
            IList<ClientInfo> sdlist = clientInfoBll.GetClientInfosByCorporationIDAndType(ClientTypes.Receiver, AppContext.User.CorporationID);
            IList<ClientInfo> cgydw = clientInfoBll.GetClientInfosByCorporationIDAndType(ClientTypes.PurchaseDepartment, AppContext.User.CorporationID);

            // Results are appended in the order shipper, receiver, purchase department. A null
            // list is skipped, and duplicates across types are kept.
            List<ClientInfo> ci = new List<ClientInfo>();
            if (tslist != null)
            {
                foreach (ClientInfo item in tslist)
                {
                    ci.Add(item);
                }
            }
            if (sdlist != null)
            {
                foreach (ClientInfo item in sdlist)
                {
                    ci.Add(item);
                }
            }
            if (cgydw != null)
            {
                foreach (ClientInfo item in cgydw)
                {
                    ci.Add(item);
                }
            }
            return ci;
        }

        #region 打印自定义模板
        /// <summary>
        /// 保存打印模板
        /// </summary>
        public bool AddPrintModel(PrintModel model)
        {
            //第一步删除原来存在的
            string deletsql = @"DELETE FROM PrintModel WHERE corporationID=@corporationID AND pm_TypeCode=@pm_TypeCode";
            // The delete above runs first in the same batch, so each corporation keeps at most one
            // custom template per type code.
            string insertsql = @"INSERT INTO PrintModel
	                    (
	                    pm_ID,
	                    pm_TypeCode,
	                    pm_File,
	                    userID,
	                    userName,
	                    realName,
	                    pm_AddTime,
	                    corporationID,
	                    pm_DelFlags
	                    )
	                    VALUES
	                    (
	                    @pm_ID,
	                    @pm_TypeCode,
	                    @pm_File,
	                    @userID,
	                    @userName,
	                    @realName,
	                    @pm_AddTime,
	                    @corporationID,
	                    @pm_DelFlags
	                    )";
            try
            {
                // The delete matches on model.CorporationID. The insert below takes corporation,
                // user ID and user name from the local user and only realName from the model.
                SQLiteParameter[] deleteModel = new SQLiteParameter[] {
                    new SQLiteParameter("pm_TypeCode",model.TypeCode), 
                   new SQLiteParameter("corporationID", model.CorporationID) };
                SQLiteParameter[] insertModel = new SQLiteParameter[] {    
                    new SQLiteParameter("pm_ID",model.ID), 
                    new SQLiteParameter("pm_TypeCode",model.TypeCode),
                    new SQLiteParameter("pm_File", model.File),
                    new SQLiteParameter("userID",AppContext.LocalUsers.u_ID),
                    new SQLiteParameter("userName",AppContext.LocalUsers.u_UserName),
                    new SQLiteParameter("realName",model.RealName),
                    new SQLiteParameter("pm_AddTime",DateTime.Now),
                    new SQLiteParameter("corporationID",AppContext.LocalUsers.u_CorporationID),
                    new SQLiteParameter("pm_DelFlags",(int)DelFlags.Current)
                };
                // The result is whatever ExecuteBatchSql reports for the delete followed by the
                // insert; exceptions are logged and give false.
                return DataAdapter.SqliteDB.GetDB("PrintModel").ExecuteBatchSql(new List<DataAdapter.BatchSqlItem>
                {
                    new DataAdapter.BatchSqlItem
                    {
                         Sql=deletsql,
                         Parameters=deleteModel
                    },
                      new DataAdapter.BatchSqlItem
                    {
                         Sql=insertsql,
                         Parameters=insertModel
                    }
                });
            }
            catch (Exception ex)
            {
                LoggingService.Error("添加离线开单打印模板出现异常" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取打印模板
        /// </summary>
        public PrintModel GetPrintModel(TypeCodeEnum typeCode, Guid corp)
        {
            // Only templates whose pm_DelFlags equals DelFlags.Current are returned.
            string sql = @"SELECT * FROM PrintModel WHERE pm_TypeCode =@pm_TypeCode AND corporationID=@corporationID AND pm_DelFlags=@pm_DelFlags";
            try
            {
                SQLiteParameter[] para = new SQLiteParameter[] {   
                    new SQLiteParameter("pm_TypeCode",typeCode), 
                    new SQLiteParameter("corporationID",corp),
                    new SQLiteParameter("pm_DelFlags",(int)DelFlags.Current)
                    };

                DataTable dt = DataAdapter.SqliteDB.GetDB("PrintModel").ExecuteDataTable(sql, para);
                // With no matching row, a new PrintModel with no field read from the table is
                // returned. Null is returned only after an exception, so callers must test the
                // model's contents to detect a missing custom template.
                PrintModel item = new PrintModel();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is used. A DBNull becomes an empty Guid, 0, null or the
                    // default DateTime. The non-null casts expect each column to come back as a
                    // Guid, int, byte[], string or DateTime.
                    item.ID = (System.Guid)(dt.Rows[0]["pm_ID"] == DBNull.Value ? new System.Guid() : dt.Rows[0]["pm_ID"]);
                    item.TypeCode = (TypeCodeEnum)(dt.Rows[0]["pm_TypeCode"] == DBNull.Value ? 0 : (int)dt.Rows[0]["pm_TypeCode"]);
                    item.File = dt.Rows[0]["pm_File"] == DBNull.Value ? null : (byte[])dt.Rows[0]["pm_File"];
                    item.UserName = dt.Rows[0]["userName"] == DBNull.Value ? null : (string)dt.Rows[0]["userName"];
                    item.UserID = (System.Guid)(dt.Rows[0]["userID"] == DBNull.Value ? new System.Guid() : dt.Rows[0]["userID"]);
                    item.RealName = dt.Rows[0]["realName"] == DBNull.Value ? null : (string)dt.Rows[0]["realName"];
                    item.AddTime = (System.DateTime)(dt.Rows[0]["pm_AddTime"] == DBNull.Value ? new System.DateTime() : dt.Rows[0]["pm_AddTime"]);
                    item.CorporationID = (System.Guid)(dt.Rows[0]["corporationID"] == DBNull.Value ? new System.Guid() : dt.Rows[0]["corporationID"]);
                    // The stored int is narrowed to byte before conversion to DelFlags; a DBNull
                    // gives flag value 0.
                    item.DelFlag = (DelFlags)(byte)(dt.Rows[0]["pm_DelFlags"] == DBNull.Value ? 0 : (int)dt.Rows[0]["pm_DelFlags"]);
                }
                return item;
            }
            catch (Exception ex)
            {
                LoggingService.Error("查询离线开单打印模板出现异常" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 获取默认打印模板
        /// </summary>
        public PrintModel GetPrintModelDefault(TypeCodeEnum typeCode)
        {
            // Defaults are keyed by type code alone and shared by every corporation.
            string sql = @"SELECT * FROM PrintModelDefault WHERE pm_TypeCode =@pm_TypeCode";
            try
            {
                SQLiteParameter[] para = new SQLiteParameter[] {   
                    new SQLiteParameter("pm_TypeCode",typeCode)
                    };

                DataTable dt = DataAdapter.SqliteDB.GetDB("PrintModelDefault").ExecuteDataTable(sql, para);
                // As in GetPrintModel, no row yields an empty model and an exception yields null.
                PrintModel item = new PrintModel();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only ID, type, file, user and time are read; the default table is not read
                    // for a corporation or delete flag.
                    item.ID = (System.Guid)(dt.Rows[0]["pm_ID"] == DBNull.Value ? new System.Guid() : dt.Rows[0]["pm_ID"]);
                    item.TypeCode = (TypeCodeEnum)(dt.Rows[0]["pm_TypeCode"] == DBNull.Value ? 0 : (int)dt.Rows[0]["pm_TypeCode"]);
                    item.File = dt.Rows[0]["pm_File"] == DBNull.Value ? null : (byte[])dt.Rows[0]["pm_File"];
                    item.UserName = dt.Rows[0]["userName"] == DBNull.Value ? null : (string)dt.Rows[0]["userName"];
                    item.UserID = (System.Guid)(dt.Rows[0]["userID"] == DBNull.Value ? new System.Guid() : dt.Rows[0]["userID"]);
                    item.RealName = dt.Rows[0]["realName"] == DBNull.Value ? null : (string)dt.Rows[0]["realName"];
                    item.AddTime = (System.DateTime)(dt.Rows[0]["pm_AddTime"] == DBNull.Value ? new System.DateTime() : dt.Rows[0]["pm_AddTime"]);
                }
                return item;
            }
            catch (Exception ex)
            {
                LoggingService.Error("查询离线开单打印预计模板出现异常" + ex.ToString());
                return null;
            }
        }
        /// <summary>
        /// 根据类型和启运点删除打印模板(还原默认打印模板)
        /// </summary>
        public bool DelPrintModelByTypeCodeAndCorporationID(TypeCodeEnum typeCode, Guid corp)
        {
            // Removing the custom row for this type and corporation leaves GetPrintModel with
            // nothing to find, so the caller can fall back to GetPrintModelDefault.
            string sql = @"DELETE FROM PrintModel WHERE pm_TypeCode =@pm_TypeCode AND corporationID=@corporationID";
            try
            {
                SQLiteParameter[] para = new SQLiteParameter[] {   
                    new SQLiteParameter("pm_TypeCode",typeCode), 
                    new SQLiteParameter("corporationID",corp)
                    };
                // Returns false when no custom template existed, as well as on an exception.
                return DataAdapter.SqliteDB.GetDB("PrintModel").ExecuteNonQuery(sql, para) > 0;
            }
            catch (Exception ex)
            {
                LoggingService.Error("查询离线开单打印预计模板出现异常" + ex.ToString());
                return false;
            }
        }
        #endregion
    }
}
