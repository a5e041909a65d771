// Stand-in for the company's business server (not the product's own code).
using System;
using System.Collections.Generic;
using System.Linq;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;

namespace TaldaNia.LeasedLine.Stubs
{
    /// <summary>
    /// 员工
    /// </summary>
    internal partial class LeasedLineService : IEmployeeBll
    {
        /// <summary>
        /// 新增员工：ID 为新员工的ID，State 1 成功
        /// </summary>
        public IDAndState<string> AddEmployee(Empolyee employee)
        {
            Stamp(employee);
            store.Empolyees.Add(employee);
            return new IDAndState<string> { ID = employee.ID.ToString(), State = 1 };
        }

        public IList<Empolyee> GetEmployees(Guid corporationID, DelFlags delFlag)
        {
            return store.Empolyees.Where(e => e.CorporationID == corporationID && e.DelFlag == delFlag).ToList();
        }

        public Empolyee GetEmpolyeeByID(Guid employeeID)
        {
            return store.Empolyees.FirstOrDefault(e => Live(e) && e.ID == employeeID);
        }

        /// <summary>
        /// 修改员工并设置删除标识：1 成功，-2 员工不存在（或已删除）
        /// </summary>
        public int SetEmployee(Empolyee employee, DelFlags delFlag)
        {
            int index = store.Empolyees.FindIndex(e => Live(e) && e.ID == employee.ID);
            if (index < 0)
            {
                return -2;
            }
            Empolyee stored = store.Empolyees[index];
            // 登记信息（公司、登记人、登记时间）不随修改变化
            employee.CorporationID = stored.CorporationID;
            employee.UserID = stored.UserID;
            employee.UserName = stored.UserName;
            employee.RealName = stored.RealName;
            employee.AddTime = stored.AddTime;
            employee.DelFlag = delFlag;
            store.Empolyees[index] = employee;
            return 1;
        }
    }
}
