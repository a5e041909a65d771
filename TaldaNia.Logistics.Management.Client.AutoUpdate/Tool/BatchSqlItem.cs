/*
 * Pairs one SQL statement with its SQLite parameters, so VersionImpl can queue several statements
 * and run them as one batch.
 */
using System.Data.SQLite;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate.Tool
{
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
