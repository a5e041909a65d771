// Stand-in for the company's business server (not the product's own code).
using System;
using System.Linq;
using System.ServiceModel;
using TaldaNia.LeasedLine.WcfExtend.ServiceLocation;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 启动替身服务器：一个 ServiceHost 承载全部 IBll 契约，
    /// 契约 T 的地址为 http://127.0.0.1:port/T的名称（与 ServiceLocator.Build 一致）。
    /// </summary>
    public static class LeasedLineServer
    {
        /// <summary>
        /// 种子数据文件名（与程序放在一起）
        /// </summary>
        public const string SeedFileName = "LeasedLineSeed.xml";

        /// <summary>
        /// 以种子文件建立新的内存数据，并在给定端口打开服务
        /// </summary>
        /// <param name="port">端口</param>
        /// <param name="seedFile">种子数据文件</param>
        /// <returns>已打开的服务宿主；Close() 停止服务</returns>
        public static ServiceHost Start(int port, string seedFile)
        {
            LeasedLineService service = new LeasedLineService(Store.Load(seedFile));
            ServiceHost host = new ServiceHost(service, new Uri(string.Format("http://127.0.0.1:{0}/", port)));
            // 名称较长的地址先登记：Mono 按前缀匹配请求地址，否则 IConsignmentBillsChargeOffBll 的请求会落到 IConsignmentBill 上
            foreach (Type contract in typeof(LeasedLineService).GetInterfaces().OrderByDescending(t => t.Name.Length))
            {
                if (contract.IsDefined(typeof(ServiceContractAttribute), false) && contract != typeof(IPhoneQuery))
                {
                    // 版本更新、GPS定位服务沿用客户端 Web 引用的地址
                    host.AddServiceEndpoint(contract, ServiceLocator.CreateBinding(), contract == typeof(ICheckUpdate) ? "CheckUpdate.asmx" : contract == typeof(IVLocationService) ? "VLocationService.asmx" : contract.Name);
                }
            }
            // 更新包下载（版本更新服务给出的地址 Update/文件名）
            host.AddServiceEndpoint(typeof(IUpdateFiles), new WebHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "Update").Behaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());
            // 手机号码归属地查询页：客户端以 HTTP GET 读取 search.asp
            host.AddServiceEndpoint(typeof(IPhoneQuery), new System.ServiceModel.WebHttpBinding(), "search.asp").Behaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());
            // 充值站点：只答一张不收款的说明页
            host.AddServiceEndpoint(typeof(IRechargeSite), new System.ServiceModel.WebHttpBinding(), "Recharge").Behaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());
            host.Open();
            return host;
        }
    }
}
