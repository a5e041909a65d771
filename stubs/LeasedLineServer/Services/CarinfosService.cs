// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 车辆信息：尚未由替身服务器提供（调用它的部分接入时补上）
    /// </summary>
    internal partial class LeasedLineService : ICarinfosBll
    {
        public int AddCarInfo(CarInfo carInfo)
        {
            throw new NotSupportedException("ICarinfosBll.AddCarInfo is not served by the stand-in yet");
        }

        public CarInfo GetCarInfoByID(Guid carInfoID)
        {
            throw new NotSupportedException("ICarinfosBll.GetCarInfoByID is not served by the stand-in yet");
        }

        public IList<CarInfo> GetCarInfosByCorporationID(Guid corporationID)
        {
            throw new NotSupportedException("ICarinfosBll.GetCarInfosByCorporationID is not served by the stand-in yet");
        }

        public int SetCarInfoByID(CarInfo carInfo)
        {
            throw new NotSupportedException("ICarinfosBll.SetCarInfoByID is not served by the stand-in yet");
        }
    }
}
