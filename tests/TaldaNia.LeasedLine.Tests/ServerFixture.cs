using System;
using System.IO;
using System.ServiceModel;
using TaldaNia.LeasedLine.Stubs;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// Starts the server stand-in in-process on a free loopback port and points the client's
    /// ServerInfo setting (and the address cache the proxies read) at it.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        public static readonly Guid Corporation = new Guid("10000000-0000-0000-0000-000000000001");
        public static readonly Guid Admin = new Guid("30000000-0000-0000-0000-000000000001");

        public readonly ServiceHost Host;
        public readonly int Port;

        public ServerFixture()
        {
            for (int tries = 0; Host == null; tries++)
            {
                Port = FreePort();
                try
                {
                    Host = LeasedLineServer.Start(Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server", LeasedLineServer.SeedFileName));
                }
                catch (AddressAlreadyInUseException) when (tries < 5)
                {
                }
            }
            PointAt(Port);
        }

        /// <summary>A random port that is most likely free.</summary>
        public static int FreePort()
        {
            return random.Next(20000, 40000);
        }

        static readonly Random random = new Random();

        public static void PointAt(int port)
        {
            var config = new ConfigManagerImpl();
            config.SaveServerInfo(new ServerInfo { ServerCode = "WindowServer", ServerIP = "127.0.0.1", ServerType = (long)ServerType.WindowServer, ServerPort = port });
            Cache.ServerInfoCache[ServerType.WindowServer] = config.GetServerInfo(ServerType.WindowServer);
        }

        public void Dispose()
        {
            Host.Close();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
