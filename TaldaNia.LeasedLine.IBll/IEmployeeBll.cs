using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 员工 服务契约
    /// </summary>
    [ServiceContract]
    public interface IEmployeeBll
    {
        /// <summary> 新增员工：State 1 成功 </summary>
        [OperationContract]
        IDAndState<string> AddEmployee(Empolyee employee);

        /// <summary> 获取公司指定删除标识的员工 </summary>
        [OperationContract]
        IList<Empolyee> GetEmployees(Guid corporationID, DelFlags delFlag);

        /// <summary> 按ID获取员工，不存在返回 null </summary>
        [OperationContract]
        Empolyee GetEmpolyeeByID(Guid employeeID);

        /// <summary> 修改员工（含删除标识）：1 成功，-1/-2 记录不存在 </summary>
        [OperationContract]
        int SetEmployee(Empolyee employee, DelFlags delFlag);
    }
}
