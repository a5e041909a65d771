using System;
using System.ServiceModel;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 公司 服务契约
    /// </summary>
    [ServiceContract]
    public interface ICorporationBll
    {
        /// <summary> 设置公司的设置向导为已完成 </summary>
        [OperationContract]
        void SetGuideFinishedByCorporationID(Guid corporationID);
    }
}
