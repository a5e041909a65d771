/*
 * Reads and writes local client settings kept in SQLite tables reached through SqliteDB.GetDB:
 * system parameters as code/value pairs, server addresses keyed by server type, version records
 * and cached user logins. Most methods wrap their query in a catch that logs through
 * LoggingService and returns a fallback instead of throwing. The fallback is the default value,
 * false, null or an empty list, so callers must check the result. The login-cache methods share
 * the IsUse flag: SaveUserLoginCache reads the current flag through IsAutoLogin before its
 * transaction begins, and SetAutoLogin goes through SaveUserLoginCache.
 */
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using System.Data.SQLite;
using TaldaNia.LeasedLine.Common;
using Ent = TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WcfExtend;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 配置管理的业务实现类。
    /// </summary>
    public class ConfigManagerImpl : IConfigManager
    {

        #region 系统参数

        /// <summary>
        /// Passes defaultValue to ExecuteScalar&lt;T&gt; along with the ParamCode lookup, so
        /// converting ParamValue to T and handling a missing row are left to that call; any
        /// exception is logged and defaultValue is returned.
        /// </summary>
        public T GetSysParamValue<T>(string code, T defaultValue)
        {
            try
            {
                string sql = "SELECT ParamValue FROM SystemParamInfo WHERE ParamCode = @ParamCode";

                T result = SqliteDB.GetDB("SystemParamInfo").ExecuteScalar<T>(sql,
                    defaultValue,
                    new SQLiteParameter("ParamCode", code));

                return result;
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetSysParamValue<T>", ex);
                return defaultValue;
            }
        }

        /// <summary>
        /// The fallback passed on is default(T), for example 0 for int, false for bool and null for
        /// string.
        /// </summary>
        public T GetSysParamValue<T>(string code)
        {
            return GetSysParamValue<T>(code, default(T));
        }

        public string GetSysParamValue(string code)
        {
            // Falls back to string.Empty, unlike GetSysParamValue<string>(code), whose fallback is
            // null.
            return GetSysParamValue(code, string.Empty);
        }

        public string GetSysParamValue(string code, string defaultValue)
        {
            try
            {
                string sql = "SELECT ParamValue FROM SystemParamInfo WHERE ParamCode = @ParamCode";

                object result = SqliteDB.GetDB("SystemParamInfo").ExecuteScalar(sql,
                    new SQLiteParameter("ParamCode", code));

                // A missing row (null) and a stored SQL NULL (DBNull.Value) both count as absent;
                // any other value is turned into text with ToString.
                if (result == null || result == DBNull.Value)
                {
                    return defaultValue;
                }
                else
                {
                    return result.ToString();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetSysParamValue", ex);
                return defaultValue;
            }
        }

        public bool SaveSysParamValue(string code, object value)
        {
            try
            {
                // REPLACE INTO uses SQLite conflict handling, so a row that clashes with a unique
                // constraint is replaced rather than rejected; success means exactly one row is
                // reported as changed.
                string sql = "REPLACE INTO SystemParamInfo(ParamCode,ParamValue) VALUES(@ParamCode,@ParamValue)";

                int result = SqliteDB.GetDB("SystemParamInfo").ExecuteNonQuery(sql,
                    new SQLiteParameter("ParamCode", code),
                    new SQLiteParameter("ParamValue", value));

                return result == 1;
            }
            catch (Exception ex)
            {
                LoggingService.Error("SaveSysParamValue", ex);
                return false;
            }
        }

        #endregion 系统参数

        #region 服务器配置
        public ServerInfo GetServerInfo(ServerType serverType)
        {
            try
            {
                // Matches on the enum's integer value, so a type whose value is 2 gives the filter
                // ServerType = 2; a failure gives null.
                return SqliteDB.GetDB("ServerInfo").ExecuteEntity<ServerInfo>("ServerInfo", "ServerType = {0}".FormatWith((int)serverType), string.Empty);
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetServerInfo", ex);
                return null;
            }
        }

        public List<ServerInfo> GetServerInfos()
        {
            try
            {
                // Only rows with ServerType 1 or above are returned; a failure gives null here,
                // not an empty list.
                return SqliteDB.GetDB("ServerInfo").ExecuteEntityList<ServerInfo>("ServerInfo", "ServerType >= 1", string.Empty);
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetServerInfos", ex);
                return null;
            }
        }

        /// <summary>
        /// 查询路由服务器信息
        /// </summary>
        /// <returns></returns>
        public List<ServerInfo> GetRouterServerInfo() {
            try
            {
                // Several router rows can come back; an empty list stands for both no rows and a
                // failure.
                return SqliteDB.GetDB("ServerInfo").ExecuteEntityList<ServerInfo>("ServerInfo", "ServerType = {0}".FormatWith((int)ServerType.Router服务), string.Empty);
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetRouterServerInfo", ex);
                return new List<ServerInfo>();
            }
        }

        public bool SaveServerInfo(ServerInfo serverInfo)
        {
            try
            {
                // The count of rows with this server type chooses between UPDATE and INSERT, so
                // the server type acts as the key for this table.
                int count = SqliteDB.GetDB("ServerInfo").GetCount("ServerInfo", "ServerType = " + (int)serverInfo.ServerType);
                string sql = string.Empty;

                // The UPDATE matches every row of that type: with two such rows, both are
                // rewritten, ExecuteNonQuery reports 2 and the method returns false.
                if (count > 0)
                {
                    // 更新
                    sql = "UPDATE ServerInfo SET ServerCode = @ServerCode, ServerIP = @ServerIP, ServerType = @ServerType, ServerPort = @ServerPort WHERE ServerType = @ServerType";
                }
                else
                {
                    // 添加 
                    sql = "INSERT INTO ServerInfo(ServerCode, ServerIP, ServerType, ServerPort) VALUES(@ServerCode, @ServerIP, @ServerType, @ServerPort)";
                }

                SQLiteParameter[] parameters = new SQLiteParameter[]
                {
                    new SQLiteParameter("ServerCode", serverInfo.ServerCode),
                    new SQLiteParameter("ServerIP", serverInfo.ServerIP),
                    new SQLiteParameter("ServerType", serverInfo.ServerType),
                    new SQLiteParameter("ServerPort", serverInfo.ServerPort)
                };

                return SqliteDB.GetDB("ServerInfo").ExecuteNonQuery(sql, parameters) == 1;
            }
            catch (Exception ex)
            {
                LoggingService.Error("SaveServerInfo", ex);
                return false;
            }
        }

        /// <summary>
        /// Each result from the single-item overload is discarded, so a failed entry does not stop
        /// the rest; a null list throws, because this loop has no catch.
        /// </summary>
        public void SaveServerInfo(List<ServerInfo> serverInfoList)
        {
            foreach (ServerInfo info in serverInfoList)
            {
                SaveServerInfo(info);
            }
        }
        #endregion 服务器配置

        #region 版本号配置
        public List<VersionInfo> GetAllVersionInfo()
        {
            try
            {
                return SqliteDB.GetDB("VersionInfo").ExecuteEntityList<VersionInfo>("VersionInfo");
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetAllVersionInfo", ex);
                return new List<VersionInfo>();
            }
        }

        public VersionInfo GetMainVersionInfo()
        {
            try
            {
                // Reads the row whose VersionType is 1; a failure gives null.
                return SqliteDB.GetDB("VersionInfo").ExecuteEntity<VersionInfo>("VersionInfo", "VersionType = 1");
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetMainVersionInfo", ex);
                return null;
            }
        }
        #endregion 版本号配置

        #region 用户登录缓存
        public UserLoginCacheInfo GetAutoLoginUser()
        {
            try
            {
                // A cached login qualifies for auto-login only with IsUse = 1 and a non-empty
                // Password.
                return SqliteDB.GetDB("UserLoginCache").ExecuteEntity<UserLoginCacheInfo>("UserLoginCache", "IsUse = 1 AND Password <> ''");
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetAutoLoginUser", ex);
                return null;
            }
        }

        public List<UserLoginCacheInfo> GetAllUserLoginCache()
        {
            try
            {
                // Most recently used entries come first, because SaveUserLoginCache stamps UseTime
                // with DateTime.Now on every write.
                return SqliteDB.GetDB("UserLoginCache").ExecuteEntityList<UserLoginCacheInfo>("UserLoginCache", string.Empty, "UseTime DESC");
            }
            catch (Exception ex)
            {
                LoggingService.Error("GetAllUserLoginCache", ex);
                return new List<UserLoginCacheInfo>();
            }
        }

        public bool IsAutoLogin(string accountCode)
        {
            try
            {
                string sql = "SELECT COUNT(*) FROM UserLoginCache WHERE IsUse = 1 AND Password <> '' AND UserID = @UserId";
                int count = SqliteDB.GetDB("UserLoginCache").ExecuteScalar<int>(sql, new SQLiteParameter("UserId", accountCode));
                // Exactly one matching row is required: zero rows, or two rows for the same
                // UserID, both give false.
                return count == 1;
            }
            catch (Exception ex)
            {
                LoggingService.Error("IsAutoLogin", ex);
                return false;
            }
        }

        public bool SaveUserLoginCache(UserLoginCacheInfo info)
        {
            bool result = false;

            // When the In check against 1 and 2 fails, the user's stored state is kept: 1 if
            // IsAutoLogin finds them set for auto-login, otherwise 2. This read runs before the
            // transaction, which may reset IsUse = 1 rows.
            if (!info.IsUse.In(1, 2))
            {
                info.IsUse = this.IsAutoLogin(info.UserID) ? 1 : 2;
            }

            using (var conn = SqliteDB.GetDB("UserLoginCache").CreateConnection())
            {
                conn.Open();
                var trans = conn.BeginTransaction();
                try
                {
                    string sql = string.Empty;

                    // Clearing all IsUse = 1 rows in the same transaction as the write means a row
                    // saved with IsUse = 1 ends up the only one so marked, which IsAutoLogin's
                    // count == 1 test needs.
                    if (info.AutoLogin())
                    {
                        sql = "UPDATE UserLoginCache SET IsUse = 2 WHERE IsUse = 1";
                        SqliteDB.GetDB("UserLoginCache").ExecuteNonQuery(sql, trans);
                    }

                    sql = "REPLACE INTO UserLoginCache(UserID, Account, Password, UserName, IsUse, UseTime) VALUES(@UserID, @Account, @Password, @UserName, @IsUse, @UseTime)";

                    SQLiteParameter[] sqlParams = new SQLiteParameter[] {
                    new SQLiteParameter("UserID", info.UserID),
                    new SQLiteParameter("Account", info.Account),
                    new SQLiteParameter("Password", info.Password),
                    new SQLiteParameter("UserName", info.UserName),
                    new SQLiteParameter("IsUse", info.IsUse),
                    new SQLiteParameter("UseTime", DateTime.Now)
                };

                    result = SqliteDB.GetDB("UserLoginCache").ExecuteNonQuery(sql, trans, sqlParams) == 1;

                    // The commit runs only after both statements succeed. Any exception rolls both
                    // back, leaves result false and is not logged.
                    trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                }
            }

            return result;


        }

        public bool SetAutoLogin(UserLoginCacheInfo info)
        {
            // This changes IsUse on the caller's own object, which keeps the value 1 even if the
            // save fails.
            info.IsUse = 1;
            return this.SaveUserLoginCache(info);
        }

        public bool CancleAutoLogin()
        {
            try
            {
                string sql = "UPDATE UserLoginCache SET IsUse = 2 WHERE IsUse = 1";

                // Returns true only when at least one row switched from 1 to 2, so having no
                // auto-login user gives false, the same as an error.
                return SqliteDB.GetDB("UserLoginCache").ExecuteNonQuery(sql) > 0;
            }
            catch (System.Exception ex)
            {
                LoggingService.Error("CancleAutoLogin", ex);
                return false;
            }
        }

        #endregion 用户登录缓存
    }
}
