using System.Data.SQLite;

namespace TaldaNia.LeasedLine.WinForm.DataAdapter
{
    /// <summary>
    /// 批量执行的一条SQL及其参数（由 SqliteHelper.ExecuteBatchSql 在同一事务中执行）
    /// </summary>
    public class BatchSqlItem
    {
        /// <summary>
        /// SQL文
        /// </summary>
        public string Sql { get; set; }
        /// <summary>
        /// SQL文对应的参数集合
        /// </summary>
        public SQLiteParameter[] Parameters { get; set; }
    }
}
