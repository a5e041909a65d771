using System;
using System.Diagnostics;
using System.IO;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// Starts the server stand-in on a free loopback port and points the client's ServerInfo setting
    /// (and the address cache the proxies read) at it. It runs as a child process: hosted inside the
    /// test process, Mono's WCF listeners would hold the client's pool threads and leave their
    /// ambient transaction scopes on them.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public static readonly Guid Corporation = new Guid("10000000-0000-0000-0000-000000000001");
        public static readonly Guid Admin = new Guid("30000000-0000-0000-0000-000000000001");

        public readonly Process Server;
        public readonly int Port;

        static readonly string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "LeasedLine.db");
        readonly byte[] kept = File.Exists(database) ? File.ReadAllBytes(database) : null;

        public ServerFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server", "LeasedLineServer.exe");
            for (int tries = 0; Server == null && tries < 5; tries++)
            {
                Port = FreePort();
                var start = new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", exe, Port)) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                start.EnvironmentVariables["MONO_THREADS_PER_CPU"] = "50";
                var server = Process.Start(start);
                string line = server.StandardOutput.ReadLine();     // "... listening on ..." once it is open
                if (line != null && line.Contains("listening"))
                {
                    Server = server;
                    new System.Threading.Thread(() => server.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
                }
            }
            Assert.NotNull(Server);
            PointAt(Port);
        }

        /// <summary>A loopback port that nothing listens on: the system hands one out and it is let go at once.</summary>
        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static void PointAt(int port)
        {
            var config = new ConfigManagerImpl();
            config.SaveServerInfo(new ServerInfo { ServerCode = "WindowServer", ServerIP = "127.0.0.1", ServerType = (long)ServerType.WindowServer, ServerPort = port });
            Cache.ServerInfoCache[ServerType.WindowServer] = config.GetServerInfo(ServerType.WindowServer);
        }

        public void Dispose()
        {
            Server.Kill();
            Server.WaitForExit();
            if (kept == null)
                File.Delete(database);
            else
                File.WriteAllBytes(database, kept);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
