/*
 * Runs SQL against the local SQLite file whose connection string SqliteDB.GetDB passes in, and
 * returns DataTables, scalars, readers or entities. The table helpers build a SELECT through
 * BuildSelect, run it via ExecuteDataTable and map rows with ToEntity, which relies on
 * ConvertValue to bridge SQLite's storage types and the properties' types. No connection is kept
 * between calls; the connection string is the only shared state. ExecuteBatchSql and the
 * transaction overload of ExecuteNonQuery make several statements succeed or fail together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace TaldaNia.LeasedLine.WinForm.DataAdapter
{
    /// <summary>
    /// 一个本地SQLite数据库的操作类（由 SqliteDB.GetDB 取得）。
    /// Each call opens its own connection and closes it again, except the overloads that take a
    /// transaction, which run on that transaction's connection.
    /// </summary>
    public class SqliteHelper
    {
        /// <summary>
        /// Every connection this class opens is built from this string, so all calls reach the same
        /// file.
        /// </summary>
        private readonly string connectionString;

        internal SqliteHelper(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// 创建一个未打开的数据库连接
        /// </summary>
        public SQLiteConnection CreateConnection()
        {
            // It is returned unopened so the caller decides when to open it, for example to begin
            // a transaction for the transaction overload of ExecuteNonQuery; the caller owns and
            // disposes it.
            return new SQLiteConnection(this.connectionString);
        }

        /// <summary>
        /// 执行查询，返回结果表
        /// </summary>
        public DataTable ExecuteDataTable(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = this.CreateConnection())
            using (SQLiteCommand cmd = CreateCommand(sql, conn, null, parameters))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                // The connection is never opened here: the adapter's Fill opens a closed
                // connection itself and closes it again when done.
                adapter.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 执行SQL，返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = this.CreateConnection())
            {
                conn.Open();
                using (SQLiteCommand cmd = CreateCommand(sql, conn, null, parameters))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 在指定事务中执行SQL，返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(string sql, SQLiteTransaction transaction, params SQLiteParameter[] parameters)
        {
            // Runs on the transaction's own connection, which must already be open; nothing is
            // committed here, so the caller commits or rolls back.
            using (SQLiteCommand cmd = CreateCommand(sql, transaction.Connection, transaction, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列（无结果时为null）
        /// </summary>
        public object ExecuteScalar(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = this.CreateConnection())
            {
                conn.Open();
                using (SQLiteCommand cmd = CreateCommand(sql, conn, null, parameters))
                {
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// 执行查询，返回转换为T的第一行第一列；无结果或为NULL时返回default(T)
        /// </summary>
        public T ExecuteScalar<T>(string sql, params SQLiteParameter[] parameters)
        {
            return this.ExecuteScalar<T>(sql, default(T), parameters);
        }

        /// <summary>
        /// 执行查询，返回转换为T的第一行第一列；无结果或为NULL时返回defaultValue
        /// </summary>
        public T ExecuteScalar<T>(string sql, T defaultValue, params SQLiteParameter[] parameters)
        {
            object result = this.ExecuteScalar(sql, parameters);
            // null means no row came back and DBNull.Value means the first column was NULL; both
            // give defaultValue instead of a failed conversion.
            if (result == null || result == DBNull.Value)
            {
                return defaultValue;
            }
            // Example: COUNT(*) yields a long; for T=int, ConvertValue turns 12L into a boxed 12
            // first, since unboxing a long straight to int would throw.
            return (T)ConvertValue(result, typeof(T));
        }

        /// <summary>
        /// 执行查询，返回数据读取器；关闭读取器时连接随之关闭
        /// </summary>
        public IDataReader ExecuteReader(string sql, params SQLiteParameter[] parameters)
        {
            SQLiteConnection conn = this.CreateConnection();
            try
            {
                conn.Open();
                SQLiteCommand cmd = CreateCommand(sql, conn, null, parameters);
                // CloseConnection ties the connection to the reader, so the caller disposes only
                // the reader; a using block here would close the connection before the caller
                // reads.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // If opening or executing fails, no reader owns the connection yet, so it is
                // disposed before the exception goes on.
                conn.Dispose();
                throw;
            }
        }

        /// <summary>
        /// 查询表中符合条件的第一条记录，映射为实体；没有记录时返回default(T)
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="where">条件（不含WHERE，可为空）</param>
        /// <param name="orderBy">排序（不含ORDER BY，可为空）</param>
        public T ExecuteEntity<T>(string table, string where, string orderBy = null) where T : new()
        {
            // LIMIT 1 follows any ORDER BY, so the first row in that order is the one mapped.
            DataTable dt = this.ExecuteDataTable(BuildSelect("*", table, where, orderBy) + " LIMIT 1");
            if (dt.Rows.Count == 0)
            {
                return default(T);
            }
            return ToEntity<T>(dt.Rows[0]);
        }

        /// <summary>
        /// 查询表中符合条件的记录，映射为实体列表。
        /// Columns are matched to public properties of the same name; columns without a property
        /// are ignored, and properties without a column or with a NULL value keep their default.
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="where">条件（不含WHERE，可为空）</param>
        /// <param name="orderBy">排序（不含ORDER BY，可为空）</param>
        public List<T> ExecuteEntityList<T>(string table, string where = null, string orderBy = null) where T : new()
        {
            DataTable dt = this.ExecuteDataTable(BuildSelect("*", table, where, orderBy));
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                list.Add(ToEntity<T>(row));
            }
            return list;
        }

        /// <summary>
        /// 查询表中符合条件的记录数
        /// </summary>
        public int GetCount(string table, string where)
        {
            // COUNT(*) comes back as a long, hence the conversion to int.
            return Convert.ToInt32(this.ExecuteScalar(BuildSelect("COUNT(*)", table, where, null)));
        }

        /// <summary>
        /// 查询表中符合条件的记录
        /// </summary>
        public DataTable GetTable(string table, string where, string orderBy)
        {
            return this.ExecuteDataTable(BuildSelect("*", table, where, orderBy));
        }

        /// <summary>
        /// 在同一事务中依次执行多条SQL；全部成功时提交并返回true，任一条失败时全部回滚并返回false
        /// </summary>
        public bool ExecuteBatchSql(List<BatchSqlItem> items)
        {
            using (SQLiteConnection conn = this.CreateConnection())
            {
                conn.Open();
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        foreach (BatchSqlItem item in items)
                        {
                            // All commands share one connection and transaction; a null Parameters
                            // array is allowed because CreateCommand skips it.
                            using (SQLiteCommand cmd = CreateCommand(item.Sql, conn, trans, item.Parameters))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                        return true;
                    }
                    catch
                    {
                        // Any failure, including a null list or a statement failing midway, undoes
                        // every statement already run, so the caller sees false and no partial
                        // batch; an empty list commits nothing and returns true.
                        trans.Rollback();
                        return false;
                    }
                }
            }
        }

        private static SQLiteCommand CreateCommand(string sql, SQLiteConnection conn, SQLiteTransaction trans, SQLiteParameter[] parameters)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn, trans);
            // A call with no parameters passes an empty array and an explicit null is also
            // accepted; both leave the command without parameters.
            if (parameters != null)
            {
                cmd.Parameters.AddRange(parameters);
            }
            return cmd;
        }

        private static string BuildSelect(string columns, string table, string where, string orderBy)
        {
            // Parts are inserted as given; e.g. BuildSelect("*", "t", "a=1", null) gives SELECT *
            // FROM t WHERE a=1.
            StringBuilder sql = new StringBuilder("SELECT " + columns + " FROM " + table);
            if (!string.IsNullOrEmpty(where))
            {
                sql.Append(" WHERE ").Append(where);
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql.Append(" ORDER BY ").Append(orderBy);
            }
            return sql.ToString();
        }

        private static T ToEntity<T>(DataRow row) where T : new()
        {
            T entity = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Read-only properties and properties with no matching column are skipped and keep
                // whatever the parameterless constructor set.
                if (!property.CanWrite || !row.Table.Columns.Contains(property.Name))
                {
                    continue;
                }
                object value = row[property.Name];
                if (value == DBNull.Value)
                {
                    // NULL columns are skipped too, so a non-nullable property keeps its default
                    // instead of failing to convert DBNull.
                    continue;
                }
                property.SetValue(entity, ConvertValue(value, property.PropertyType), null);
            }
            return entity;
        }

        /// <summary>
        /// 把数据库返回的值转换为目标类型（支持可空类型、Guid文本、枚举以及数值/日期/布尔的互转）
        /// </summary>
        private static object ConvertValue(object value, Type type)
        {
            // For an int? property holding 3L, target is int and a boxed 3 is assigned, which
            // reflection accepts for int?.
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target == typeof(Guid))
            {
                // Guids stored as text arrive as strings and are parsed here; text that is not a
                // Guid makes the constructor throw.
                return new Guid(value.ToString());
            }
            if (target.IsEnum)
            {
                // Enums accept the member name stored as text or the underlying integer, e.g. 2L
                // becomes the member whose value is 2.
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
            }
            // Everything else, such as long to int, goes through IConvertible with the invariant
            // culture, so results do not depend on regional settings.
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
