using System;
using System.Collections.Generic;
using System.ServiceModel;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.IBll
{
    /// <summary>
    /// 用户（账号、权限、打印模板） 服务契约
    /// </summary>
    [ServiceContract]
    public interface IUserBll
    {
        /// <summary> 保存公司的打印模板：1 成功 </summary>
        [OperationContract]
        int AddPrintModel(PrintModel printModel);

        /// <summary> 新增用户：State 1 成功，-2 账号已存在，-3 用户数已满 </summary>
        [OperationContract]
        IDAndState<Guid> AddUser(User user);

        /// <summary> 获取公司指定单据类型的打印模板，不存在返回 null </summary>
        [OperationContract]
        PrintModel GetPrintModel(TypeCodeEnum typeCode, Guid corporationID);

        /// <summary> 获取指定单据类型的系统默认打印模板 </summary>
        [OperationContract]
        PrintModel GetPrintModelDefault(TypeCodeEnum typeCode);

        /// <summary> 按ID获取用户（含 MD5 密码与机器绑定状态） </summary>
        [OperationContract]
        User GetUserByID(Guid userID);

        /// <summary> 获取直接授予用户的权限ID，不返回 null </summary>
        [OperationContract]
        IList<Guid> GetUserRights(Guid userID);

        /// <summary> 修改用户：1 成功，-2 账号已存在，-3 用户数已满 </summary>
        [OperationContract]
        int SetUser(User user);

        /// <summary> 绑定或解绑用户的机器码 </summary>
        [OperationContract]
        int SetUserMachineCodeAndStateByID(Guid userID, string machineCode, int machineBindingState);

        /// <summary> 设置用户密码（MD5）：大于 0 成功 </summary>
        [OperationContract]
        int SetUserPassWordByID(string passwordMd5, Guid userID);

        /// <summary> 以 user.UserRights 替换用户的权限：1 成功 </summary>
        [OperationContract]
        int SetUserRights(User user);
    }
}
