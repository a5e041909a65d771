/*
 * Reads and writes locally stored login accounts in the SQLite Users table and reads the main
 * program version from VersionInfo, all through SqliteDB.GetDB. Reads map each DataRow into the
 * nested Users class and turn a stored Guid.Empty parent branch ID back into null. AddUsers stores
 * a null parent ID as Guid.Empty, so the two directions round-trip. AddUsers first calls
 * GetUsersByID to choose between INSERT and UPDATE on u_ID. Every write except the password change
 * goes through ExecuteBatchSql with a single item and returns its boolean result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using System.Data.SQLite;
using System.Data;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    public class LocalUsrsHelp
    {
        /// <summary>
        /// 读取全部用户数据
        /// </summary>
        /// <returns></returns>
        public List<Users> GetUsersAllFromLocal()
        {
            List<BatchSqlItem> sqlItems = new List<BatchSqlItem>();
            List<Users> result = new List<Users>();
            string sql = @"SELECT distinct  u_UserName, u_ID,u_CorporationID,u_ComPerPassport,u_PassWord,u_RemUserName,u_ProtectUserName,
u_RemPassWord,u_AutoLogin,u_LastTime,u_EmployeeName,u_BranchInfoID,u_BranchInfoName,u_CorporationName,u_ParentBranchInfoID,u_ParentBranchInfoName FROM Users ";

            // DISTINCT removes only rows that are equal in every selected column. A null table
            // from the helper is passed on as null rather than as an empty list.
            DataTable dt = SqliteDB.GetDB("Users").ExecuteDataTable(sql);
            if (dt == null)
            {
                return null;
            }
            string UserAccount = string.Empty;
            string Corporation = string.Empty;
            foreach (DataRow row in dt.Rows)
            {
                // Back-to-back rows with the same corporation account and user name are skipped.
                if (Corporation != row["u_ComPerPassport"].ToString() 
                    || UserAccount!= row["u_UserName"].ToString())
                {
                    // Remembers this row's pair so the next row is compared against it. Both
                    // trackers start empty, so a first row whose passport and user name are both
                    // empty strings never passes the test and is dropped.
                    UserAccount = row["u_UserName"].ToString();
                    Corporation = row["u_ComPerPassport"].ToString();
                    Users tmpResult = new Users();
                    // These direct casts need each column to come back as exactly Guid, bool or
                    // DateTime; a DBNull or any other type throws InvalidCastException.
                    tmpResult.u_ID = (Guid)row["u_ID"];
                    tmpResult.u_CorporationID = (Guid)row["u_CorporationID"];
                    tmpResult.u_ComPerPassport = row["u_ComPerPassport"].ToString();
                    tmpResult.u_UserName = row["u_UserName"].ToString();
                    tmpResult.u_PassWord = row["u_PassWord"].ToString();
                    tmpResult.u_RemUserName = (bool)row["u_RemUserName"];
                    tmpResult.u_ProtectUserName = (bool)row["u_ProtectUserName"];
                    tmpResult.u_RemPassWord = (bool)row["u_RemPassWord"];
                    tmpResult.u_AutoLogin = (bool)row["u_AutoLogin"];
                    tmpResult.u_LastTime = (DateTime)row["u_LastTime"];
                    tmpResult.u_EmployeeName = row["u_EmployeeName"].ToString();

                    // Guid.Empty is the stored marker for no parent branch, because AddUsers
                    // writes it for a null ID, so it becomes null again here.
                    tmpResult.u_ParentBranchInfoID = (Guid?)row["u_ParentBranchInfoID"];

                    if ((Guid)row["u_ParentBranchInfoID"] == Guid.Empty)
                    {
                        tmpResult.u_ParentBranchInfoID = null;
                    }
                    tmpResult.u_ParentBranchInfoName = row["u_ParentBranchInfoName"].ToString();
                    tmpResult.u_CorporationName = row["u_CorporationName"].ToString();
                    result.Add(tmpResult);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first row for the ID as a Users object, or null when the query fails or
        /// finds nothing. It uses the same adjacent-pair test as GetUsersAllFromLocal, so a row
        /// with an empty passport and an empty user name also yields null.
        /// </summary>
        public Users GetUsersByID(Guid id)
        {
            string sql = @"SELECT distinct  u_UserName, u_ID,u_CorporationID,u_ComPerPassport,u_PassWord,u_RemUserName,u_ProtectUserName,
u_RemPassWord,u_AutoLogin,u_LastTime,u_EmployeeName,u_BranchInfoID,u_BranchInfoName,u_CorporationName,u_ParentBranchInfoID,u_ParentBranchInfoName FROM  Users where u_id=@u_ID";

            SQLiteParameter[] parameters = new SQLiteParameter[] 
            { 
                new SQLiteParameter { ParameterName = "u_ID", Value = id },
            };

            // The parameter u_ID binds to @u_ID in the WHERE clause, and SQLite matches the column
            // name u_id without regard to case.
            DataTable dt = SqliteDB.GetDB("Users").ExecuteDataTable(sql, parameters);
            if (dt == null)
            {
                return null;
            }
            string UserAccount = string.Empty;
            string Corporation = string.Empty;
            foreach (DataRow row in dt.Rows)
            {
                if (Corporation != row["u_ComPerPassport"].ToString() 
                    || UserAccount != row["u_UserName"].ToString())
                {
                    UserAccount = row["u_UserName"].ToString();
                    Corporation = row["u_ComPerPassport"].ToString();
                    Users tmpResult = new Users();
                    tmpResult.u_ID = (Guid)row["u_ID"];
                    tmpResult.u_CorporationID = (Guid)row["u_CorporationID"];
                    tmpResult.u_ComPerPassport = row["u_ComPerPassport"].ToString();
                    tmpResult.u_UserName = row["u_UserName"].ToString();
                    tmpResult.u_PassWord = row["u_PassWord"].ToString();
                    tmpResult.u_RemUserName = (bool)row["u_RemUserName"];
                    tmpResult.u_ProtectUserName = (bool)row["u_ProtectUserName"];
                    tmpResult.u_RemPassWord = (bool)row["u_RemPassWord"];
                    tmpResult.u_AutoLogin = (bool)row["u_AutoLogin"];
                    tmpResult.u_LastTime = (DateTime)row["u_LastTime"];
                    tmpResult.u_EmployeeName = row["u_EmployeeName"].ToString();
                    tmpResult.u_ParentBranchInfoID = (Guid?)row["u_ParentBranchInfoID"];

                    if (row["u_ParentBranchInfoID"] == null || (Guid)row["u_ParentBranchInfoID"] == Guid.Empty)
                    {
                        tmpResult.u_ParentBranchInfoID = null;
                    }
                    tmpResult.u_ParentBranchInfoName = row["u_ParentBranchInfoName"].ToString();
                    Guid tmpBranchinfoId = Guid.Empty;
                    if (row["u_BranchInfoID"] != null)
                    {
                        // The branch ID goes through its string form and TryParse, so an
                        // unparsable value and a stored Guid.Empty both leave tmpBranchinfoId
                        // empty and end up as null.
                        Guid.TryParse(row["u_BranchInfoID"].ToString(), out tmpBranchinfoId);
                        if (tmpBranchinfoId == Guid.Empty)
                        {
                            tmpResult.u_BranchInfoID = null;
                        }
                        else
                        {
                            tmpResult.u_BranchInfoID = tmpBranchinfoId;
                        }
                    }
                    else
                        tmpResult.u_BranchInfoID = null;

                    tmpResult.u_BranchInfoName = row["u_BranchInfoName"].ToString();
                    tmpResult.u_CorporationName = row["u_CorporationName"].ToString();
                    // Returning inside the loop means only the first qualifying row is used, and
                    // any further rows for the same ID are ignored.
                    return tmpResult;
                }
            }
            return null;
        }

        /// <summary>
        /// startBranchInfoName is written to u_BranchInfoName and endBranchInfoName to
        /// u_ParentBranchInfoName of the user with this ID. An ID that has no row changes nothing.
        /// </summary>
        public bool SetUsersBranchInfoName(Guid id, string startBranchInfoName, string endBranchInfoName)
        {
            List<BatchSqlItem> sqlItems = new List<BatchSqlItem>();
            BatchSqlItem sqlItem = new BatchSqlItem();
            sqlItem.Sql =  @"UPDATE Users SET u_BranchInfoName = @startBranchInfoName,u_ParentBranchInfoName=@endBranchInfoName WHERE u_ID =@id ";
            sqlItem.Parameters = new SQLiteParameter[]
            {
                new SQLiteParameter { ParameterName = "id", Value = id },
                new SQLiteParameter { ParameterName = "startBranchInfoName", Value = startBranchInfoName },
                new SQLiteParameter { ParameterName = "endBranchInfoName", Value = endBranchInfoName }
            };
            sqlItems.Add(sqlItem);
            return SqliteDB.GetDB("Users").ExecuteBatchSql(sqlItems);
        }

        public bool AddUsers(Users user)
        {
            // The INSERT or UPDATE choice rests on GetUsersByID returning a row for user.u_ID. A
            // null from it, whether no row was found or the query failed, selects INSERT.
            Users us= GetUsersByID(user.u_ID);
            List<BatchSqlItem> sqlItems = new List<BatchSqlItem>();
            BatchSqlItem sqlItem = new BatchSqlItem();

            sqlItem = new BatchSqlItem();
            if (us == null)
            {
                // Neither statement writes u_BranchInfoID or u_BranchInfoName. An insert leaves
                // them to the table, an update keeps the existing values, and
                // SetUsersBranchInfoName sets the names separately.
                sqlItem.Sql = @"INSERT INTO Users(u_ID,u_CorporationID,u_ComPerPassport,u_UserName,u_PassWord,u_RemUserName,u_ProtectUserName,u_RemPassWord,u_AutoLogin,u_LastTime,u_EmployeeName,u_CorporationName,u_ParentBranchInfoID,u_ParentBranchInfoName,u_MachineBingdingState,u_RegCode,u_MachineCode)
            VALUES(@u_ID,@u_CorporationID,@u_ComPerPassport,@u_UserName,@u_PassWord,@u_RemUserName,@u_ProtectUserName,@u_RemPassWord,@u_AutoLogin,@u_LastTime,@u_EmployeeName,@u_CorporationName,@u_ParentBranchInfoID,@u_ParentBranchInfoName,@u_MachineBingdingState,@u_RegCode,@u_MachineCode)";
            }
            else
            {
                sqlItem.Sql = @"update Users  set u_CorporationID=@u_CorporationID,u_ComPerPassport=@u_ComPerPassport,u_UserName=@u_UserName,u_PassWord=@u_PassWord,u_RemUserName=@u_RemUserName,u_ProtectUserName=@u_ProtectUserName,u_RemPassWord=@u_RemPassWord,u_AutoLogin=@u_AutoLogin,u_LastTime=@u_LastTime,
                u_EmployeeName=@u_EmployeeName,u_CorporationName=@u_CorporationName,u_ParentBranchInfoID=@u_ParentBranchInfoID,u_ParentBranchInfoName=@u_ParentBranchInfoName,u_MachineBingdingState=@u_MachineBingdingState,u_RegCode=@u_RegCode,u_MachineCode=@u_MachineCode 
                where  u_ID=@u_ID";
            }
           
            // The update overwrites the binding state, RegCode and MachineCode with the user's
            // values on every save.
            sqlItem.Parameters = new SQLiteParameter[]
            {
                new SQLiteParameter { ParameterName = "u_ID", Value = user.u_ID},
                new SQLiteParameter { ParameterName = "u_CorporationID", Value = user.u_CorporationID},
                    new SQLiteParameter { ParameterName = "u_ComPerPassport", Value =user.u_ComPerPassport==null?"": user.u_ComPerPassport},
                    new SQLiteParameter { ParameterName = "u_UserName", Value =user.u_UserName==null?"": user.u_UserName},
                    new SQLiteParameter { ParameterName = "u_PassWord", Value = user.u_PassWord}, 
                    new SQLiteParameter { ParameterName = "u_RemUserName", Value = user.u_RemUserName}, 
                    new SQLiteParameter { ParameterName = "u_ProtectUserName", Value = user.u_ProtectUserName},
                    new SQLiteParameter { ParameterName = "u_RemPassWord", Value = user.u_RemPassWord}, 
                    new SQLiteParameter { ParameterName = "u_AutoLogin", Value = user.u_AutoLogin}, 
                    new SQLiteParameter { ParameterName = "u_LastTime", Value =user.u_LastTime}, 
                    new SQLiteParameter { ParameterName = "u_EmployeeName", Value =user.u_EmployeeName==null?"": user.u_EmployeeName}, 
                    new SQLiteParameter { ParameterName = "u_CorporationName", Value = user.u_CorporationName}, 
                    
                    new SQLiteParameter { ParameterName = "u_ParentBranchInfoID", Value = user.u_ParentBranchInfoID==null?Guid.Empty:user.u_ParentBranchInfoID}, 
                    new SQLiteParameter { ParameterName = "u_ParentBranchInfoName", Value = user.u_ParentBranchInfoName==null?"":user.u_ParentBranchInfoName}, 

                    new SQLiteParameter { ParameterName = "u_MachineBingdingState", Value = user.u_MachineBingdingState}, 
                    new SQLiteParameter { ParameterName = "u_RegCode", Value = user.u_RegCode==null?"":user.u_RegCode}, 
                    new SQLiteParameter { ParameterName = "u_MachineCode", Value = user.u_MachineCode==null?"":user.u_MachineCode} 
            };

            // In the parameters above, null values for passport, user name, employee name, parent
            // branch name, RegCode and MachineCode become empty strings, and a null parent ID
            // becomes Guid.Empty. Password and corporation name are passed exactly as given.
            sqlItems.Add(sqlItem);

            return SqliteDB.GetDB("Users").ExecuteBatchSql(sqlItems);
        }

        /// <summary>
        /// Removes every row with this u_ID; the result is whatever ExecuteBatchSql reports.
        /// </summary>
        public  bool DeleteUsers(Guid userId)
        {
            List<BatchSqlItem> sqlItems = new List<BatchSqlItem>();
            BatchSqlItem sqlItem = new BatchSqlItem();
            sqlItem.Sql = @"DELETE FROM Users WHERE u_ID=@u_ID";
            sqlItem.Parameters = new SQLiteParameter[] 
            { 
                new SQLiteParameter { ParameterName = "u_ID", Value = userId },
             
            };
            sqlItems.Add(sqlItem);

            return SqliteDB.GetDB("Users").ExecuteBatchSql(sqlItems);
        }

        /// <summary>
        /// This calls ExecuteNonQuery directly and returns its integer result instead of a batch
        /// bool; the BatchSqlItem only carries the SQL text.
        /// </summary>
        public int SetUsersPass(Guid userId, string password)
        {
            BatchSqlItem sqlItem = new BatchSqlItem();
            sqlItem.Sql = @"update Users set u_PassWord=@u_PassWord WHERE u_ID=@u_ID";

            SQLiteParameter[] parameters = new SQLiteParameter[] 
            { 
                new SQLiteParameter { ParameterName = "u_PassWord", Value = password },
                new SQLiteParameter { ParameterName = "u_ID", Value = userId },
             
            };

            return SqliteDB.GetDB("Users").ExecuteNonQuery(sqlItem.Sql, parameters);
        }

        /// <summary>
        /// 查询主程序版本号
        /// </summary>
        /// <returns></returns>
        public string GetMainVersion()
        {
            // Reads VersionCode from the row whose FileName is 'MainVersion', opening the database
            // under the name VersionInfo rather than Users.
            string sql = @"SELECT VersionCode from VersionInfo where FileName='MainVersion'";

            DataTable dt = SqliteDB.GetDB("VersionInfo").ExecuteDataTable(sql);
            // A failed query or a missing row gives an empty string instead of null, so callers
            // can use the result without a null check.
            if (dt == null || dt.Rows.Count==0)
            {
                return "";
            }
            if (dt.Rows[0][0] != null)
            {
                return dt.Rows[0][0].ToString();
            }
            return "";
        }


        /// <summary>
        /// Data holder for one Users row. Its property names match the table columns, so the read
        /// and write methods map them one to one.
        /// </summary>
        public class Users
        {
            public Guid u_ID { set; get; }
            public Guid u_CorporationID { set; get; }
            public string u_ComPerPassport { set; get; }
            public string u_UserName { set; get; }
            public string u_PassWord { set; get; }
            public bool u_RemUserName { set; get; }
            public bool u_ProtectUserName { set; get; }
            public bool u_RemPassWord { set; get; }
            public bool u_AutoLogin { set; get; }

            public DateTime u_LastTime { set; get; }
            public string u_EmployeeName { set; get; }
            /// <summary>
            /// Null when the stored branch ID is missing, unparsable or Guid.Empty. Of the readers
            /// here, only GetUsersByID fills this and u_BranchInfoName.
            /// </summary>
            public Guid? u_BranchInfoID { set; get; }
            public string u_BranchInfoName { set; get; }
            
            /// <summary>
            /// 上级组织架构ID
            /// </summary>
            public Guid? u_ParentBranchInfoID { set; get; }

            /// <summary>
            /// 上级组织架构名称
            /// </summary>
            public string u_ParentBranchInfoName { set; get; }
            public string u_CorporationName { set; get; }

            /// <summary>
            /// 终端机器码
            /// </summary>
            public string u_MachineCode { set; get; }

            /// <summary>
            /// 终端绑定状态（MachineBindingStates 的值，默认未绑定）
            /// </summary>
            public int u_MachineBingdingState { set; get; } = 5;

            /// <summary>
            /// 用户注册码
            /// </summary>
            public string u_RegCode { set; get; }
        }
    }
}
