/*
 * Start-up checks and loaders that BootUp.Run calls in order. A count query proves the local
 * SQLite database opens. Saved server addresses fill Cache.ServerInfoCache, and a TCP probe then
 * reaches the business server taken from that cache, so LoadLocalServerInfo must run before
 * CheckNetwork. The update service decides whether to hand off to the updater, and system
 * parameters fill Cache.SystemParamCache. Failures come back as a bool or through the ref
 * errMessage, which is written only on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Business.UpdateService;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.DataAdapter;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 启动检查：本地数据库、服务器地址、网络、版本、参数与时间
    /// </summary>
    public class BootUpImpl : IBootUp
    {
        /// <summary>
        /// 升级程序（在程序目录下）
        /// </summary>
        private const string UpdaterFile = "TaldaNia.Logistics.Management.Client.AutoUpdate.exe";

        private readonly IConfigManager configManager = new ConfigManagerImpl();

        /// <summary>
        /// 以服务器时间校准本机时间
        /// </summary>
        public void SyncTime()
        {
            // A failed call is logged and leaves AppContext.CurrentTime unchanged.
            try
            {
                AppContext.CurrentTime = WCFServiceProxies.Build<ISystemSettingBll>().GetServerTime();
            }
            catch (Exception ex)
            {
                LoggingService.Error("同步服务器时间失败", ex);
            }
        }

        /// <summary>
        /// 业务服务器能否连接
        /// </summary>
        public bool CheckNetwork(ref string errMessage)
        {
            ServerInfo server = Cache.ServerInfoCache.FindServer(ServerType.WindowServer);
            // Without a business-server entry there is nothing to probe.
            if (server == null)
            {
                errMessage = "没有设置业务服务器地址";
                return false;
            }
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // Success needs both the connect to finish within 5 seconds and the socket to
                    // report connected. On a timeout the using block disposes the client and
                    // control falls to the error message below, as it does after any logged
                    // exception.
                    if (client.BeginConnect(server.ServerIP, (int)server.ServerPort, null, null).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5)) && client.Connected)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("CheckNetwork", ex);
            }
            errMessage = string.Format("无法连接服务器 {0}:{1}，请检查网络", server.ServerIP, server.ServerPort);
            return false;
        }

        /// <summary>
        /// 有新版本时把要下载的文件交给升级程序并退出；检查失败时给出错误信息
        /// </summary>
        public void CheckVersion(ref string errMessage)
        {
            try
            {
                DownLoadPersoVernReturn result = GetDownLoadList();
                // No answer, or no update flag, means there is nothing to do and errMessage stays
                // untouched.
                if (result == null || !result.UpdateFlag)
                {
                    return;
                }
                PersonalVersionModule[] files = result.VersionList ?? new PersonalVersionModule[0];
                // The delete is the first statement of the batch, so the table ends up holding
                // only this list.
                List<BatchSqlItem> items = new List<BatchSqlItem> { new BatchSqlItem { Sql = "DELETE FROM TempUpdateVersionInfo" } };
                foreach (PersonalVersionModule file in files)
                {
                    items.Add(new BatchSqlItem
                    {
                        Sql = "INSERT INTO TempUpdateVersionInfo(Version, FileName, Download, FileMD5, PublishTime) VALUES(@Version, @FileName, @Download, @FileMD5, @PublishTime)",
                        Parameters = new SQLiteParameter[]
                        {
                            new SQLiteParameter("Version", file.VersionCode),
                            new SQLiteParameter("FileName", file.FileName),
                            new SQLiteParameter("Download", file.Download),
                            new SQLiteParameter("FileMD5", file.FileMD5),
                            new SQLiteParameter("PublishTime", file.PublishTime)
                        }
                    });
                }
                // If saving fails, the updater is not started and startup continues with the
                // message.
                if (!SqliteDB.GetDB("TempUpdateVersionInfo").ExecuteBatchSql(items))
                {
                    errMessage = "保存更新文件列表失败";
                    return;
                }
                // 升级程序参数：主版本号、是否显示更新过程
                string mainVersion = files.Select(f => f.VersionCode).DefaultIfEmpty(string.Empty).Max();
                bool visible = files.Any(f => f.Visible == 1);
                Process.Start(UpdaterFile.MapPath(), string.Format("{0} {1}", mainVersion, visible));
                // The launcher process ends right after the updater starts, so in that case Run
                // never gets past CheckVersion.
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                LoggingService.Error("CheckVersion", ex);
                // Any failure, including one from GetDownLoadList, is reported as a message rather
                // than stopping startup.
                errMessage = "检查版本更新失败：" + ex.Message;
            }
        }

        /// <summary>
        /// 本地数据库是否可用（不存在时按建库脚本创建）
        /// </summary>
        public bool CheckDbFile()
        {
            try
            {
                // Only whether the query throws matters; the count itself is ignored.
                SqliteDB.GetDB("VersionInfo").GetCount("VersionInfo", "1=1");
                return true;
            }
            catch (Exception ex)
            {
                LoggingService.Error("CheckDbFile", ex);
                return false;
            }
        }

        /// <summary>
        /// 把本地保存的服务器地址装入缓存
        /// </summary>
        public void LoadLocalServerInfo()
        {
            Cache.ServerInfoCache.Clear();
            // A null list is treated as empty. Servers that share a ServerType overwrite one
            // another, and the last one wins.
            foreach (ServerInfo server in configManager.GetServerInfos() ?? new List<ServerInfo>())
            {
                Cache.ServerInfoCache[(ServerType)server.ServerType] = server;
            }
        }

        /// <summary>
        /// 把本地系统参数装入缓存
        /// </summary>
        public void LoadSysParam()
        {
            Cache.SystemParamCache.Clear();
            foreach (DataRow row in SqliteDB.GetDB("SystemParamInfo").ExecuteDataTable("SELECT ParamCode, ParamValue FROM SystemParamInfo").Rows)
            {
                // A repeated ParamCode keeps the last row's value, and a database null becomes an
                // empty string through ToString.
                Cache.SystemParamCache[row["ParamCode"].ToString()] = row["ParamValue"].ToString();
            }
        }

        /// <summary>
        /// 从服务器更新本地的网点、客户、联系人、条款和参数
        /// </summary>
        public void UpdateUserData(ref string errMessage)
        {
            // Exceptions from the synchronisation are not caught here and reach the caller.
            if (!DataSynchronise.DataSynchronise.UpDownAll())
            {
                errMessage = "更新本地数据失败";
            }
        }

        /// <summary>
        /// 向版本更新服务报告本地版本，取需要更新的文件
        /// </summary>
        public static DownLoadPersoVernReturn GetDownLoadList()
        {
            // Reports the main version and every locally recorded file version. Exceptions from
            // the service call reach the caller, and both callers in this code, CheckVersion and
            // ConnectTest.Beat, catch them.
            DownLoadPersoVernParames parames = new DownLoadPersoVernParames
            {
                MainVersionCode = new LocalUsrsHelp().GetMainVersion(),
                ClientVersions = new ConfigManagerImpl().GetAllVersionInfo()
                    .Select(v => new VersionInfoModule { FileName = v.FileName, VersionCode = v.VersionCode, VersionType = v.VersionType, UpdateTime = v.UpdateTime })
                    .ToArray()
            };
            return WebServiceResolver.ResolveUpdateService().GetDownLoadList(parames);
        }
    }
}
