/*
 * Publishes versions into Server/Update, runs the launcher and the updater as separate mono
 * processes, and checks what they leave in the local SQLite database and in bin. The constructor
 * points the saved WebUpdateService entry and its cache at the fixture's port and empties the
 * publish folder. Dispose puts back the saved entry, the cache and the main version, and removes
 * the pending update rows, the publish folder and the update folder, so every test starts from the
 * same state. Publish compiles a small setup program that only writes the new main version, which
 * lets a test tell an installed package from a rejected one. The tests follow the child processes
 * through the updater's daily log, read from its length before each start.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.WinForm.Launcher;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// The version check and the updater. The launcher's CheckVersion and the updater end their process
    /// (Environment.Exit), so both run as child processes in bin/, over the same local database as the tests.
    /// A version is published the way the stand-in serves it: a package and a line in Server/Update/Versions.xml.
    /// </summary>
    [Collection("server")]
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// Child processes start here, and the update folder and the Log folder are looked up under
        /// it.
        /// </summary>
        static readonly string bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string published = Path.Combine(bin, "Server", "Update");
        const string Updater = "TaldaNia.Logistics.Management.Client.AutoUpdate";

        /// <summary>
        /// Read once per instance, before the constructor changes anything, so Dispose can put them
        /// back: the main version, the saved update server entry and the cached one.
        /// </summary>
        readonly string mainVersion = new LocalUsrsHelp().GetMainVersion();
        readonly ServerInfo updateService = new ConfigManagerImpl().GetServerInfo(ServerType.WebUpdateService);
        /// <summary>
        /// null records that the cache had no entry, and Dispose then removes the entry instead of
        /// restoring it.
        /// </summary>
        readonly ServerInfo cached = Cache.ServerInfoCache.ContainsKey(ServerType.WebUpdateService) ? Cache.ServerInfoCache[ServerType.WebUpdateService] : null;

        public UpdaterTests(ServerFixture server)
        {
            // Clears what an earlier run left, so only this test's package and list are served.
            if (Directory.Exists(published))
                Directory.Delete(published, true);
            Directory.CreateDirectory(published);
            var config = new ConfigManagerImpl();
            // The update service is addressed on the loopback address at the fixture's port, both
            // in its URL and in ServerPort.
            config.SaveServerInfo(new ServerInfo { ServerCode = "WebUpdateService", ServerIP = string.Format("http://127.0.0.1:{0}/CheckUpdate.asmx", server.Port), ServerType = (long)ServerType.WebUpdateService, ServerPort = server.Port });
            // The cache is set from the entry just saved, so both places give the same address.
            Cache.ServerInfoCache[ServerType.WebUpdateService] = config.GetServerInfo(ServerType.WebUpdateService);
        }

        public void Dispose()
        {
            Directory.Delete(published, true);
            if (Directory.Exists(Path.Combine(bin, "update")))
                Directory.Delete(Path.Combine(bin, "update"), true);
            var db = SqliteDB.GetDB("VersionInfo");
            // Clears the pending versions recorded by the launcher or inserted by the tests, then
            // restores the main version read at construction.
            db.ExecuteNonQuery("DELETE FROM TempUpdateVersionInfo");
            db.ExecuteNonQuery("UPDATE VersionInfo SET VersionCode = @VersionCode WHERE FileName = 'MainVersion'", new System.Data.SQLite.SQLiteParameter("VersionCode", mainVersion));
            if (updateService != null)
                new ConfigManagerImpl().SaveServerInfo(updateService);
            if (cached == null)
                Cache.ServerInfoCache.Remove(ServerType.WebUpdateService);
            else
                Cache.ServerInfoCache[ServerType.WebUpdateService] = cached;
        }

        /// <summary>
        /// Publishes a version: a zip holding the setup program setup/setup.exe, which records the version in
        /// the VersionInfo of the folder it is given (as an installer does), and its line in the version list.
        /// </summary>
        static string Publish(string version, int visible)
        {
            // A fresh temporary folder for each call keeps repeated builds apart. It is deleted
            // once the zip is made.
            string work = Path.Combine(Path.GetTempPath(), "updater-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            // Output is an executable named setup.exe that references Mono.Data.Sqlite, so it runs
            // under mono on its own.
            var options = new CompilerParameters(new[] { "System.dll", "System.Data.dll", "Mono.Data.Sqlite.dll" }, Path.Combine(work, "setup.exe")) { GenerateExecutable = true };
            // The program takes the install folder as its first argument and updates
            // Data/LeasedLine.db below it. The version is written into the SQL text itself, so it
            // has to be a plain dotted number.
            var result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(options, @"
                class Setup {
                    static void Main(string[] args) {
                        using (var conn = new Mono.Data.Sqlite.SqliteConnection(""Data Source="" + System.IO.Path.Combine(System.IO.Path.Combine(args[0], ""Data""), ""LeasedLine.db""))) {
                            conn.Open();
                            var cmd = conn.CreateCommand();
                            cmd.CommandText = ""UPDATE VersionInfo SET VersionCode = '" + version + @"', UpdateTime = datetime('now') WHERE FileName = 'MainVersion' AND VersionType = 1"";
                            cmd.ExecuteNonQuery();
                        }
                        System.Threading.Thread.Sleep(500);
                    }
                }");
            // Any compiler errors are joined into the assertion message.
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
            string package = Path.Combine(published, "setup.zip");
            // Replaces a package from an earlier Publish call in the same test.
            File.Delete(package);
            using (var zip = ZipFile.Open(package, ZipArchiveMode.Create))
                zip.CreateEntryFromFile(Path.Combine(work, "setup.exe"), "setup.exe");
            Directory.Delete(work, true);
            // The list holds a single Version line. Visible is written as given, and every test
            // here passes 1.
            File.WriteAllText(Path.Combine(published, "Versions.xml"), string.Format(
                "<Versions><Version VersionCode=\"{0}\" FileName=\"setup.zip\" PublishTime=\"2026-12-01T10:00:00\" Visible=\"{1}\" /></Versions>", version, visible));
            return package;
        }

        /// <summary>
        /// Gives lower-case hex without dashes: bytes 0A 1B become "0a1b", the form the FileMD5
        /// column is compared in.
        /// </summary>
        static string MD5Of(string file)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(file))).Replace("-", "").ToLower();
        }

        static Process Start(string exe, string arguments)
        {
            // Runs the assembly under mono with bin as the working directory, so paths relative to
            // it resolve there.
            return Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", Path.Combine(bin, exe), arguments)) { UseShellExecute = false, WorkingDirectory = bin });
        }

        /// <summary>
        /// Polls every 200 ms until done holds or the time runs out. It then checks once more, so a
        /// result reached right at the limit still counts.
        /// </summary>
        static bool Until(Func<bool> done, int seconds)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(seconds))
                Thread.Sleep(200);
            return done();
        }

        static string UpdaterLog()
        {
            // The updater writes one log per day under Log, named after today's date. Before the
            // first run there is none, and the empty string stands for it.
            string file = Path.Combine(bin, "Log", "AutoUpdate-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            if (!File.Exists(file))
                return string.Empty;
            // FileShare.ReadWrite lets the log be read while the updater process may still hold it
            // open for writing.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        [Fact]
        public void A_newer_version_at_start_is_handed_to_the_updater_which_installs_it()
        {
            string package = Publish("1.0.0.1", 1);
            // The log's length before the run; the later checks read only what follows it.
            int logged = UpdaterLog().Length;

            var launcher = Start("TaldaNia.LeasedLine.WinForm.Launcher.exe", "");
            // The launcher is expected to exit by itself after finding the newer version. After 60
            // seconds it is killed, so a hang fails the test instead of blocking it.
            bool exited = launcher.WaitForExit(60000);
            if (!exited)
                launcher.Kill();
            Assert.True(exited, "the launcher should leave for the updater");

            // Exactly one pending row must exist, holding the published version, the file name,
            // the MD5 of the zip and a download URL ending in /Update/setup.zip.
            DataRow row = SqliteDB.GetDB("TempUpdateVersionInfo").ExecuteDataTable("SELECT * FROM TempUpdateVersionInfo").Rows.Cast<DataRow>().Single();
            Assert.Equal("1.0.0.1", row["Version"]);
            Assert.Equal("setup.zip", row["FileName"]);
            Assert.Equal(MD5Of(package), row["FileMD5"]);
            Assert.EndsWith("/Update/setup.zip", (string)row["Download"]);

            // the updater started by the launcher downloads, checks, unpacks and runs the setup program
            Assert.True(Until(() => new LocalUsrsHelp().GetMainVersion() == "1.0.0.1", 60), UpdaterLog());
            Assert.True(Until(() => UpdaterLog().Substring(logged).Contains("更新完成"), 30));      // and ends itself
            Assert.False(Directory.Exists(Path.Combine(bin, "update")));
        }

        [Fact]
        public void The_updater_rejects_a_package_whose_MD5_does_not_match()
        {
            string package = Publish("1.0.0.2", 1);
            // Reads the version list as the server serves it, including the MD5 of the package
            // before it is changed.
            var served = BootUpImpl.GetDownLoadList().VersionList.Single();
            // Records the pending version the way the launcher does, so the updater can be started
            // directly.
            SqliteDB.GetDB("TempUpdateVersionInfo").ExecuteNonQuery(
                "INSERT INTO TempUpdateVersionInfo(Version, FileName, Download, FileMD5, PublishTime) VALUES(@Version, @FileName, @Download, @FileMD5, @PublishTime)",
                new System.Data.SQLite.SQLiteParameter("Version", served.VersionCode), new System.Data.SQLite.SQLiteParameter("FileName", served.FileName),
                new System.Data.SQLite.SQLiteParameter("Download", served.Download), new System.Data.SQLite.SQLiteParameter("FileMD5", served.FileMD5),
                new System.Data.SQLite.SQLiteParameter("PublishTime", served.PublishTime));
            // Appending bytes changes the file's MD5, while the recorded one stays as it was.
            File.AppendAllText(package, "damaged");      // the package changes after its MD5 was handed out

            int logged = UpdaterLog().Length;
            var updater = Start(Updater + ".exe", "1.0.0.2 True");
            try
            {
                Assert.True(Until(() => UpdaterLog().Substring(logged).Contains("对比文件MD5值出现错误"), 60), UpdaterLog().Substring(logged));
                // setup.exe was never unpacked and the main version is unchanged, so nothing from
                // the bad package ran.
                Assert.False(File.Exists(Path.Combine(bin, "update", "setup", "setup.exe")));
                Assert.Equal(mainVersion, new LocalUsrsHelp().GetMainVersion());
            }
            finally
            {
                if (!updater.HasExited)
                    updater.Kill();      // it waits on its "更新文件被损坏" message
                // Waits after the kill, so the process has ended before Dispose deletes folders.
                updater.WaitForExit();
            }
        }

        [Fact]
        public void The_updater_records_the_new_version_after_a_good_package()
        {
            Publish("1.0.0.3", 1);
            var served = BootUpImpl.GetDownLoadList().VersionList.Single();
            SqliteDB.GetDB("TempUpdateVersionInfo").ExecuteNonQuery(
                "INSERT INTO TempUpdateVersionInfo(Version, FileName, Download, FileMD5, PublishTime) VALUES(@Version, @FileName, @Download, @FileMD5, @PublishTime)",
                new System.Data.SQLite.SQLiteParameter("Version", served.VersionCode), new System.Data.SQLite.SQLiteParameter("FileName", served.FileName),
                new System.Data.SQLite.SQLiteParameter("Download", served.Download), new System.Data.SQLite.SQLiteParameter("FileMD5", served.FileMD5),
                new System.Data.SQLite.SQLiteParameter("PublishTime", served.PublishTime));

            var updater = Start(Updater + ".exe", "1.0.0.3 True");
            // With a good package the updater ends by itself. It is killed after 60 seconds so a
            // hang cannot block the run.
            bool exited = updater.WaitForExit(60000);
            if (!exited)
                updater.Kill();
            Assert.True(exited, UpdaterLog());
            Assert.Equal("1.0.0.3", new LocalUsrsHelp().GetMainVersion());
            Assert.False(Directory.Exists(Path.Combine(bin, "update")));
            // With the main version now equal to the published one, the server reports no update
            // to fetch.
            Assert.False(BootUpImpl.GetDownLoadList().UpdateFlag);
        }
    }
}
