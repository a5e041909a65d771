/*
 * Wraps the main program's SQLite file in three operations, each of which opens and disposes its
 * own connection. They are a paged read that maps columns onto object properties, a batch of
 * statements run in one transaction, and a single statement that returns its affected row count.
 * An instance holds only the connection string.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Tool
{
    /// <summary>
    /// 本地数据库（与主程序同一个文件 Data\LeasedLine.db，由主程序创建）
    /// </summary>
    public class LocalDB
    {
        /// <summary>
        /// 主程序的本地库
        /// </summary>
        public static readonly LocalDB CoreDB = new LocalDB(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), "LeasedLine.db"));

        /// <summary>
        /// Built once in the constructor. Creating an instance such as CoreDB doesn't open the
        /// file; the first query does.
        /// </summary>
        private readonly string connectionString;

        /// <summary>
        /// 打开已有的数据库文件
        /// </summary>
        /// <param name="file">数据库文件</param>
        public LocalDB(string file)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = file;
            // BinaryGUID = false stores Guid values as text. FailIfMissing makes Open throw when
            // the file is absent instead of creating an empty database. Enlist = false keeps
            // connections out of ambient transactions.
            builder.BinaryGUID = false;
            builder.FailIfMissing = true;
            builder.Enlist = false;
            connectionString = builder.ToString();
        }

        /// <summary>
        /// 分页读取表中的记录，列按同名属性填入T
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="where">条件（空为全部）</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="pageIndex">页码（从1开始）</param>
        /// <param name="orderBy">排序（空为不排序）</param>
        /// <returns></returns>
        public List<T> GetDataList<T>(string table, string where, int pageSize, int pageIndex, string orderBy) where T : new()
        {
            // The table name, where and orderBy are inserted into the SQL text as given, so
            // callers pass SQL fragments. Only the page size and offset are bound as parameters.
            string sql = "SELECT * FROM " + table;
            if (!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if (!string.IsNullOrEmpty(orderBy))
                sql += " ORDER BY " + orderBy;
            sql += " LIMIT @PageSize OFFSET @Offset";

            List<T> list = new List<T>();
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.Add(new SQLiteParameter("PageSize", pageSize));
                // Example: pageSize 20 and pageIndex 3 give offset 40, which returns rows 41 to
                // 60. pageIndex 1 gives offset 0.
                cmd.Parameters.Add(new SQLiteParameter("Offset", (pageIndex - 1) * pageSize));
                conn.Open();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Columns match properties by exact, case-sensitive name. Columns that
                            // are unmatched, read-only or NULL are skipped, and those properties
                            // keep their defaults.
                            PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                            if (property == null || !property.CanWrite || reader.IsDBNull(i))
                                continue;
                            // Convert.ChangeType turns the stored value into the property type,
                            // for example an integer read as Int64 into an Int32 property. A
                            // failed conversion throws out of the method.
                            property.SetValue(item, Convert.ChangeType(reader.GetValue(i), property.PropertyType), null);
                        }
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 在一个事务中执行多条SQL，全部成功返回true
        /// </summary>
        /// <param name="batchList">SQL及其参数</param>
        /// <returns></returns>
        public bool ExecuteBatchSql(List<BatchSqlItem> batchList)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                // An error while opening the connection happens outside the try, so it propagates
                // instead of returning false.
                conn.Open();
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    // All statements share one transaction. The first failure rolls back every
                    // earlier statement, is logged, and makes the method return false. An empty
                    // list commits nothing and returns true.
                    try
                    {
                        foreach (BatchSqlItem item in batchList)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand(item.Sql, conn, trans))
                            {
                                if (item.Parameters != null)
                                    cmd.Parameters.AddRange(item.Parameters);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception exp)
                    {
                        trans.Rollback();
                        LoggingService.Error("执行批量SQL出错", exp);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 执行SQL，返回影响的行数
        /// </summary>
        /// <param name="sql">SQL</param>
        /// <param name="parameters">参数</param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                // Errors aren't caught here, unlike in ExecuteBatchSql, so they reach the caller.
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
