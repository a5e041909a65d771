// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 车辆信息：车牌号在公司内唯一
    /// </summary>
    internal partial class LeasedLineService : ICarinfosBll
    {
        /// <summary>
        /// 新增车辆：1 成功，-2 公司内已有该车牌号
        /// </summary>
        public int AddCarInfo(CarInfo carInfo)
        {
            if (CarCodeTaken(carInfo))
            {
                return -2;
            }
            Stamp(carInfo);
            store.CarInfos.Add(carInfo);
            return 1;
        }

        public CarInfo GetCarInfoByID(Guid carInfoID)
        {
            return store.CarInfos.FirstOrDefault(c => Live(c) && c.ID == carInfoID);
        }

        public IList<CarInfo> GetCarInfosByCorporationID(Guid corporationID)
        {
            return store.CarInfos.Where(c => Live(c) && c.CorporationID == corporationID).ToList();
        }

        /// <summary>
        /// 修改车辆（公司与登记信息不变）：1 成功，-1 车辆不存在（或已删除），-2 车牌号与公司内另一车辆重复
        /// </summary>
        public int SetCarInfoByID(CarInfo carInfo)
        {
            CarInfo stored = GetCarInfoByID(carInfo.ID);
            if (stored == null)
            {
                return -1;
            }
            carInfo.CorporationID = stored.CorporationID;
            if (CarCodeTaken(carInfo))
            {
                return -2;
            }
            stored.CarCode = carInfo.CarCode;
            stored.CarType = carInfo.CarType;
            stored.LicensePlateColor = carInfo.LicensePlateColor;
            stored.ShipperID = carInfo.ShipperID;
            stored.ShipperName = carInfo.ShipperName;
            stored.Length = carInfo.Length;
            stored.MaxLoad = carInfo.MaxLoad;
            stored.MaxVolume = carInfo.MaxVolume;
            stored.TrailerNO = carInfo.TrailerNO;
            stored.CarDetails = carInfo.CarDetails;
            stored.PhoneWithCar = carInfo.PhoneWithCar;
            stored.DriverName = carInfo.DriverName;
            stored.DriverTel = carInfo.DriverTel;
            stored.DriverNativePlace = carInfo.DriverNativePlace;
            stored.DriverLicense = carInfo.DriverLicense;
            stored.DriverIDCard = carInfo.DriverIDCard;
            stored.DriverAddress = carInfo.DriverAddress;
            stored.Remark = carInfo.Remark;
            return 1;
        }

        private bool CarCodeTaken(CarInfo carInfo)
        {
            return store.CarInfos.Any(c => Live(c) && c.ID != carInfo.ID && c.CorporationID == carInfo.CorporationID && c.CarCode == carInfo.CarCode);
        }
    }
}
