/*
 * Static reads and writes of version records in the local SQLite database, all going through
 * LocalDB.CoreDB. Reads fetch VersionInfo rows, optionally filtered by version type, or
 * TempUpdateVersionInfo rows as PersonalVersionModule objects. Writes turn each VersionInfoModule
 * into a BatchSqlItem that shares the SQL text but has its own parameters, then pass the whole
 * list to ExecuteBatchSql in one call and return its result. The methods share no state, so they
 * can be called in any order.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using TaldaNia.Logistics.Management.Client.AutoUpdate.Module;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Tool
{
    public class VersionImpl
    {
        //获取本地数据库版本信息
        public static List<VersionInfoModule> GetVersions()
        {
            // Every read here passes the same fixed arguments, 50 and 1; this one also uses an
            // empty filter and an empty final argument.
            List<VersionInfoModule> _lp = LocalDB.CoreDB.GetDataList<VersionInfoModule>("VersionInfo", string.Empty, 50, 1, string.Empty);
            return _lp;
        }

        //获取临时需要下载的本地数据库版本信息
        public static List<PersonalVersionModule> GetTempUpdateVersions() {
            // Unlike the VersionInfo reads, the last argument here is PublishTime instead of an
            // empty string.
            List<PersonalVersionModule> _lp = LocalDB.CoreDB.GetDataList<PersonalVersionModule>("TempUpdateVersionInfo", string.Empty, 50, 1, "PublishTime");
            return _lp;
        }

        //按照版本类型获取信息
        public static List<VersionInfoModule> GetVersions(int type)
        {
            // The filter is built from an int, so it only ever holds a number, e.g. type 2 gives
            // "VersionType=2".
            List<VersionInfoModule> _lp = LocalDB.CoreDB.GetDataList<VersionInfoModule>("VersionInfo", string.Format("VersionType={0}",type), 50, 1, string.Empty);
            return _lp;
        }
        //更新 VersionInfo 表主版本信息
        public static bool UpdateVersion(List<VersionInfoModule> vimodelist)
        {
            List<BatchSqlItem> batchList = new List<BatchSqlItem>();
            // Rows are matched on FileName. A model whose FileName has no row changes nothing, so
            // new files must be added through InsertVersion instead.
            string sqlUpdateVersionInfo = "UPDATE  VersionInfo SET FileName=@FileName,VersionCode=@VersionCode,UpdateTime=@UpdateTime,VersionType=@VersionType WHERE FileName=@FileName";
            foreach (VersionInfoModule vimodel in vimodelist)
            {
                // A new parameter array is built for each model because each BatchSqlItem keeps
                // its own values while sharing the SQL text.
                SQLiteParameter[] versionParameters = new SQLiteParameter[]{
                new SQLiteParameter("FileName",vimodel.FileName),
                new SQLiteParameter("VersionCode",vimodel.VersionCode),
                new SQLiteParameter("UpdateTime",vimodel.UpdateTime),
                new SQLiteParameter("VersionType",vimodel.VersionType)
            };

                BatchSqlItem batchItem = new BatchSqlItem();
                batchItem.Parameters = versionParameters;
                batchItem.Sql = sqlUpdateVersionInfo;
                batchList.Add(batchItem);
            }
            // An empty list still reaches ExecuteBatchSql as an empty batch, and the bool it
            // returns is passed back unchanged.
            bool isResult = LocalDB.CoreDB.ExecuteBatchSql(batchList);
            return isResult;
        }

        /// <summary>
        /// 通过替换的方式往VersionInfo表中插入数据
        /// </summary>
        /// <param name="vimodelist">新增数据集合</param>
        /// <returns></returns>
        public static bool InsertVersion(List<VersionInfoModule> vimodelist)
        {
            List<BatchSqlItem> batchList = new List<BatchSqlItem>();
            // REPLACE inserts a row; if the row conflicts with a unique key, SQLite first deletes
            // the old row. It therefore covers both new and existing files only if such a key
            // includes FileName.
            string sqlReplaceVersionInfo = "REPLACE INTO VersionInfo(FileName,VersionCode,UpdateTime,VersionType) VALUES(@FileName,@VersionCode,@UpdateTime,@VersionType)";

            foreach (VersionInfoModule vimodel in vimodelist)
            {
                SQLiteParameter[] versionParameters = new SQLiteParameter[]{
                new SQLiteParameter("FileName",vimodel.FileName),
                new SQLiteParameter("VersionCode",vimodel.VersionCode),
                new SQLiteParameter("UpdateTime",vimodel.UpdateTime),
                new SQLiteParameter("VersionType",vimodel.VersionType)
            };

                BatchSqlItem batchItem = new BatchSqlItem();
                batchItem.Parameters = versionParameters;
                batchItem.Sql = sqlReplaceVersionInfo;
                batchList.Add(batchItem);
            }
            bool isResult = LocalDB.CoreDB.ExecuteBatchSql(batchList);
            return isResult;
        }

        //删除临时版本信息表
        public static bool DeleteTempversionInfo() {
            // Removes every row of TempUpdateVersionInfo, with no condition.
            string _strSql = "delete from TempUpdateVersionInfo";
            SQLiteParameter par = new SQLiteParameter();
            int reslut = LocalDB.CoreDB.ExecuteNonQuery(_strSql, new SQLiteParameter[] { par });
            // If the count is the number of deleted rows, clearing a table that is already empty
            // returns false.
            if (reslut <= 0) {
                return false;
            }
            return true;
        }
    }
}
