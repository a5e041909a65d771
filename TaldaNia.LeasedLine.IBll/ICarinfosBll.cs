using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 车辆信息 服务契约
    /// </summary>
    [ServiceContract]
    public interface ICarinfosBll
    {
        /// <summary> 新增车辆：1 成功，-1 失败，-2 重复 </summary>
        [OperationContract]
        int AddCarInfo(CarInfo carInfo);

        /// <summary> 按ID获取车辆，不存在返回 null </summary>
        [OperationContract]
        CarInfo GetCarInfoByID(Guid carInfoID);

        /// <summary> 获取公司的全部车辆 </summary>
        [OperationContract]
        IList<CarInfo> GetCarInfosByCorporationID(Guid corporationID);

        /// <summary> 修改车辆（按 carInfo.ID）：1 成功，-1 失败，-2 重复 </summary>
        [OperationContract]
        int SetCarInfoByID(CarInfo carInfo);
    }
}
