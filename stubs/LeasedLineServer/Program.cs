// Stand-in for the company's business server (not the product's own code).
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 控制台入口：LeasedLineServer.exe [端口]
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(ConfigurationManager.AppSettings["Port"]);
            string seedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LeasedLineServer.SeedFileName);
            ServiceHost host = LeasedLineServer.Start(port, seedFile);
            Console.WriteLine("LeasedLineServer (stand-in) listening on http://127.0.0.1:{0}/", port);

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            if (Console.IsInputRedirected)
            {
                // 后台运行（标准输入不是终端）：等到 Ctrl+C 或进程被结束
                stop.WaitOne();
            }
            else
            {
                Console.WriteLine("Press Enter or Ctrl+C to stop.");
                new Thread(() =>
                {
                    Console.ReadLine();
                    stop.Set();
                }) { IsBackground = true }.Start();
                stop.WaitOne();
            }
            host.Close();
        }
    }
}
