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

        /// <summary> 公司的全部账号 </summary>
        [OperationContract]
        IList<User> GetUsersByCorporationID(Guid corporationID);

        /// <summary> 修改用户：1 成功，-2 账号已存在，-3 用户数已满 </summary>
        [OperationContract]
        int SetUser(User user);

        /// <summary> 绑定或解绑用户的机器码 </summary>
        [OperationContract]
        int SetUserMachineCodeAndStateByID(Guid userID, string machineCode, int machineBindingState);

        /// <summary> 设置用户密码（MD5）：大于 0 成功 </summary>
        [OperationContract]
        int SetUserPassWordByID(string passwordMd5, Guid userID);

        /// <summary> 登录：State 0 成功，1 密码错误，2 账号不存在，3 限制登录；成功时带用户ID和本次登录的令牌 </summary>
        [OperationContract]
        LoginToken Login(string corporationAccount, string userName, string passwordMd5);

        /// <summary> 登录用户的公司、网点、员工、权限和交换平台信息 </summary>
        [OperationContract]
        LoginSet GetLoginSet(Guid userID);

        /// <summary> 心跳：State 1 正常，0 服务器异常，-1 账号已在别处登录，-2 登录超时 </summary>
        [OperationContract]
        HeartBeatResponse HeartBeat(Guid userID, Guid token);

        /// <summary> 以 user.UserRights 替换用户的权限：1 成功 </summary>
        [OperationContract]
        int SetUserRights(User user);
    }
}
