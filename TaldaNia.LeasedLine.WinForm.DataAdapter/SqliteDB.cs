using System;
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace TaldaNia.LeasedLine.WinForm.DataAdapter
{
    /// <summary>
    /// 本地SQLite数据库入口。
    /// All local tables live in one file, Data\LeasedLine.db beside the program, which the auto
    /// updater opens too (VersionInfo). When the file is missing it is created on first use and
    /// the schema script Data\LocalDB.sql, if present, is run on it once.
    /// </summary>
    public static class SqliteDB
    {
        private static readonly object syncRoot = new object();

        private static SqliteHelper db;

        /// <summary>
        /// 本地数据库文件
        /// </summary>
        private static string DatabaseFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "LeasedLine.db"); }
        }

        /// <summary>
        /// 建库脚本
        /// </summary>
        private static string SchemaScriptFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "LocalDB.sql"); }
        }

        /// <summary>
        /// 获取数据库操作对象
        /// </summary>
        /// <param name="dbName">数据库名称（调用方传入所操作的表名；所有表都在同一个库文件中）</param>
        /// <returns></returns>
        public static SqliteHelper GetDB(string dbName)
        {
            lock (syncRoot)
            {
                if (db == null)
                {
                    SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
                    builder.DataSource = DatabaseFile;
                    // Guids are kept as text, so the literal filters the callers build
                    // (e.g. u_CorporationID='...') match them.
                    builder.BinaryGUID = false;
                    // Local work never joins an ambient System.Transactions transaction.
                    builder.Enlist = false;
                    string connectionString = builder.ToString();

                    if (!File.Exists(DatabaseFile))
                    {
                        CreateDatabase(connectionString);
                    }
                    db = new SqliteHelper(connectionString);
                }
                return db;
            }
        }

        /// <summary>
        /// 创建数据库文件并执行建库脚本
        /// </summary>
        private static void CreateDatabase(string connectionString)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(DatabaseFile));
            SQLiteConnection.CreateFile(DatabaseFile);
            if (!File.Exists(SchemaScriptFile))
            {
                return;
            }

            try
            {
                string script = File.ReadAllText(SchemaScriptFile, Encoding.UTF8);
                using (SQLiteConnection conn = new SQLiteConnection(connectionString))
                {
                    conn.Open();
                    using (SQLiteTransaction trans = conn.BeginTransaction())
                    using (SQLiteCommand cmd = new SQLiteCommand(script, conn, trans))
                    {
                        cmd.ExecuteNonQuery();
                        trans.Commit();
                    }
                }
            }
            catch
            {
                // A file left without its tables would never get the script again, so it is
                // removed and the next start tries anew.
                File.Delete(DatabaseFile);
                throw;
            }
        }
    }
}
