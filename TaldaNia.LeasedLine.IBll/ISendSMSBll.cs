using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 短信模板 服务契约
    /// </summary>
    [ServiceContract]
    public interface ISendSMSBll
    {
        /// <summary> 新增短信模板或模板类别：小于等于 0 为失败 </summary>
        [OperationContract]
        int AddSMStemplates(SMStemplates template);

        /// <summary> 获取公司指定状态、内容包含关键字的模板 </summary>
        [OperationContract]
        IList<SMStemplates> GetSMStemplatesByContent(string keyword, byte status, Guid corporationID);

        /// <summary> 按ID获取模板 </summary>
        [OperationContract]
        SMStemplates GetSMStemplatesByID(int templateID);

        /// <summary> cascadeID 为 0 时获取模板类别，否则获取该类别下的模板 </summary>
        [OperationContract]
        IList<SMStemplates> GetSMStemplatesListByCascadeID(byte status, Guid corporationID, int cascadeID);

        /// <summary> 修改模板或类别：小于等于 0 为失败 </summary>
        [OperationContract]
        int SetSMStemplatesByID(SMStemplates template);

        /// <summary> 设置模板删除标识（10 = 删除），删除类别时一并删除其模板：小于等于 0 为失败 </summary>
        [OperationContract]
        int SetSMStemplatesDelFlagByID(byte delFlag, int templateID);
    }
}
