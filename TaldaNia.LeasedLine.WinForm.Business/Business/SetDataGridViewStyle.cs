/*
 * Supplies shared client-side helpers: a proxy factory that takes the window server's address from
 * a static cache, a fixed grid appearance, a local SQLite store of recently used names per type
 * and corporation, and a mapping from server result codes to messages. Cache.ServerInfoCache must
 * hold a ServerType.WindowServer entry before WCFServiceProxies.Build is called, because Build
 * reads it directly. The two CommonInfoManager methods work together through the CommonInfo
 * database: each add refreshes a row's RecordTime, and the read orders by that column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.Business.UpdateService;
using TaldaNia.LeasedLine.WcfExtend.ServiceLocation;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    public static class WCFServiceProxies
    {
        /// <summary>
        /// Builds a client proxy of type T for the window server by looking up its IP and port in
        /// Cache.ServerInfoCache and passing them to ServiceLocator.Build.
        /// </summary>
        public static T Build<T>() where T : class
        {


            // The dictionary indexer throws KeyNotFoundException if no WindowServer entry has been
            // cached yet, so the cache has to be filled first.
            ServerInfo serverInfo = Cache.ServerInfoCache[(ServerType.WindowServer)];

            return ServiceLocator.Build<T>(serverInfo.ServerIP, (int)serverInfo.ServerPort);
        }
    }
    public class SetDataGridViewStyle
    {
        /// <summary>
        /// Applies one fixed look to the given grid: full-row selection, a 35-pixel column header
        /// that cannot be resized, 9-point fonts, a serial-number column and a white background.
        /// </summary>
        public static void SetDataGridViewProperty(WD_DataGridView dgv)
        {
            //设置当前对象为全行选中
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //列头的高度无法调整
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //设置网格的颜色
            dgv.GridColor = Color.FromArgb(236, 233, 216);

            //设置列头的高度
            dgv.ColumnHeadersHeight = 35;

            //设置列头的背景色
            dgv.ColumnHeaderBackColor = Color.FromArgb(207, 225, 233);

            //设置列头的字体
            dgv.ColumnHeaderFont = new Font("宋体", 9, FontStyle.Regular);


            //设置跨行的字体
            dgv.u_SpanFont = new Font("宋体", 9, FontStyle.Bold);

            //设置分组合并的字体
            dgv.u_CombinFont = new Font("宋体", 9, FontStyle.Regular);

            //设置列头的字体颜色
            dgv.ColumHeaderForColor = Color.Black;

            //设置是否显示序号列
            dgv.u_SerialVisual = true;

            //设置DataGridView的背景色
            dgv.BackgroundColor = Color.White;

        }
    }
    /// <summary>
    /// Keeps a short per-type, per-corporation history of names in the local CommonInfo SQLite
    /// database, so the most recently used names can be read back first.
    /// </summary>
    public class CommonInfoManager : ICommonInfo
    {

        #region 获得常用数据信息

        #region ICommonInfo 成员

        /// <summary>
        /// 获得常用数据信息
        /// </summary>
        /// <param name="type"></param>
        /// <param name="corporationID"></param>
        /// <returns></returns>
        public DataTable GetCommonInfoByType(int type, Guid corporationID)
        {
            try
            {
                // Newest first, capped at 10 rows: a name used more recently pushes the oldest of
                // the ten out of the result.
                string strSql = "SELECT * FROM CommonInfo WHERE Type=@Type AND CorporationID=@CorporationID  ORDER BY RecordTime DESC Limit 10";

                SQLiteParameter[] param = {
                                          new SQLiteParameter("Type",type),
                                          new SQLiteParameter("CorporationID",corporationID)
                                      };
              
                // Any failure, including a missing table, is logged and yields null rather than an
                // empty table, so callers must test for null.
                DataTable dt = SqliteDB.GetDB("CommonInfo").ExecuteDataTable(strSql, param);

                return dt;
            }
            catch (Exception ex)
            {
                LoggingService.Error("根据类型货物类型下相应的数据信息" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// 添加常用信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <param name="corporationID"></param>
        /// <returns></returns>
        public bool AddCommonInfo(string name, int type, Guid corporationID)
        {
            // Works as an upsert keyed on Name, Type and CorporationID: an existing match only
            // gets its RecordTime set to now, otherwise a new row is inserted.
            try
            {
                string strSql = "SELECT * FROM CommonInfo WHERE Type=@Type AND CorporationID=@CorporationID AND Name=@Name";

                SQLiteParameter[] param = {
                                          new SQLiteParameter("Name",name),
                                          new SQLiteParameter("Type",type),
                                          new SQLiteParameter("CorporationID",corporationID),
                                          new SQLiteParameter("RecordTime",DateTime.Now)
                                      };
              
                DataTable dt = SqliteDB.GetDB("CommonInfo").ExecuteDataTable(strSql, param);
                string sqlStr = string.Empty;
                SQLiteParameter[] param1 = new SQLiteParameter[4];

                // Example: adding a name that already exists updates that row's RecordTime, which
                // moves it to the top of the GetCommonInfoByType list instead of creating a
                // duplicate.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // If several rows share the same name, only the first one returned is updated,
                    // identified by its ID.
                    sqlStr = "Update CommonInfo SET RecordTime=@RecordTime where ID=@ID";

                    param1 = new SQLiteParameter[]{
                                          new SQLiteParameter("RecordTime",DateTime.Now),
                                          new SQLiteParameter("ID",dt.Rows[0]["ID"])
                                         };
                }
                else
                {

                    sqlStr = "INSERT INTO CommonInfo(Name,Type,CorporationID,RecordTime) Values(@Name,@Type,@CorporationID,@RecordTime)";

                    param1 = new SQLiteParameter[]{
                                           new SQLiteParameter("Name",name),
                                          new SQLiteParameter("Type",type),
                                          new SQLiteParameter("CorporationID",corporationID),
                                          new SQLiteParameter("RecordTime",DateTime.Now)
                                         };

                }



                int iResult = SqliteDB.GetDB("CommonInfo").ExecuteNonQuery(sqlStr, param1);

                // True when at least one row was changed or inserted; false when no row was
                // affected or, through the catch, when any exception was thrown.
                return iResult > 0 ? true : false;

            }
            catch (Exception ex)
            {
                LoggingService.Error("添加常用数据信息" + ex.ToString());
                return false;
            }
        }

        #endregion

        #endregion
    }
    /// <summary>
    /// Process-wide static lookups shared by all callers: ServerInfoCache is keyed by server type
    /// and read by WCFServiceProxies.Build, and SystemParamCache maps parameter names to string
    /// values.
    /// </summary>
    public static class Cache
    {
        /// <summary>
        /// 所有相关类型服务器的IP地址和端口集合
        /// </summary>
        public static Dictionary<ServerType, ServerInfo> ServerInfoCache = new Dictionary<ServerType, ServerInfo>();
        public static readonly Dictionary<string, string> SystemParamCache = new Dictionary<string, string>();

    }
    public class ExchangeEx
    {
        /// <summary>
        /// 通过后台服务器返回的Code值获得相应的提示信息
        /// </summary>
        /// <param name="code">服务器返回的code值</param>
        /// <returns>提示信息</returns>
        public static string GetErrorMessage(string code)
        {
            string result = "";
            switch (code)
            {
                // Success code: result stays empty, so callers can treat an empty return as no
                // error.
                case "1":
                    break;
                case "0":
                    result = "服务端运行异常";
                    break;
                default:
                    result = "服务器返回异常";
                    break;
            }
            return result;
        }
    }
}
