using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 参数设置 服务契约
    /// </summary>
    [ServiceContract]
    public interface IParaSetBll
    {
        /// <summary> 新增参数（同类型以最新一条为准）：返回影响行数 </summary>
        [OperationContract]
        int AddParaSet(ParaSet paraSet);

        /// <summary> 保存打印样式选择 </summary>
        [OperationContract]
        void AddPrintPageChoose(PrintPageChoose choose);

        /// <summary> 获取公司的全部参数 </summary>
        [OperationContract]
        IList<ParaSet> GetParaSetByCorporationID(Guid corporationID);

        /// <summary> 获取公司指定类型的当前参数，不存在返回 null </summary>
        [OperationContract]
        ParaSet GetParaSetByCorporationIDAndParaType(Guid corporationID, ParaType paraType);

        /// <summary> 获取公司指定页面的打印样式选择，不存在返回 null </summary>
        [OperationContract]
        PrintPageChoose GetPrintPageChoose(Guid corporationID, EPageInfoType pageType);
    }
}
