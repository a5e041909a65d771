// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// GPS定位服务（客户端 Business.LocationService.VLocationService 以 SOAP 调用 VLocationService.asmx，地址为 ServerType.Map 的 ServerIP）。
    /// 操作上也标 XmlSerializerFormat：Mono 的 WCF 只认操作上的这个标记。
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public interface IVLocationService
    {
        [OperationContract(Action = "http://tempuri.org/GetVLocationInfo"), XmlSerializerFormat]
        string[] GetVLocationInfo(string carNumber, string carColor);
    }

    internal partial class LeasedLineService : IVLocationService
    {
        /// <summary>
        /// 替身所知的车辆最近位置（车牌|颜色 → 经度、纬度）
        /// </summary>
        private static readonly Dictionary<string, string[]> VehiclePositions = new Dictionary<string, string[]>
        {
            { "粤A12345|黄", new[] { "113.264385", "23.129112" } },
            { "粤B54321|蓝", new[] { "114.057868", "22.543099" } }
        };

        /// <summary>
        /// 车辆的位置（两个坐标）；不知道这辆车时为 null
        /// </summary>
        public string[] GetVLocationInfo(string carNumber, string carColor)
        {
            string[] position;
            return VehiclePositions.TryGetValue(carNumber + "|" + carColor, out position) ? position : null;
        }
    }
}
