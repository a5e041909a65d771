/*
 * Declares the offline billing contract. Consignments are added, replaced by ID and flagged
 * deleted using consignment text plus shipper and receiver ClientInfo. Lookups for consignments,
 * branches, clients, contacts, provisions and parameter sets return DataTable rows, mostly scoped
 * by corporation ID. Print models can be added, read for a type code and corporation, read as a
 * default for a type code alone, and deleted per type code and corporation.
 */
using System;
using System.Data;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 离线开单接口
    /// </summary>
    public interface IOfflinebilling
    {
        #region 添加的操作
        #region 清单开单相关
        /// <summary>
        /// 添加一个清单信息
        /// </summary>
        /// <param name="ConsignmentText">清单表的数据</param>
        /// <returns></returns>
        bool AddConsignment(string ConsignmentText, Guid ID, ClientInfo shipperClientInfo, ClientInfo receiverClientInfo);
        #endregion

        #endregion

        #region 修改的操作
        #region 清单开单相关
        /// <summary>
        /// Takes the same data as AddConsignment, with the ID moved to the front.
        /// </summary>
        bool SetConsignmentByID(Guid ID, string ConsignmentText, ClientInfo shipperClientInfo, ClientInfo receiverClientInfo);
        #endregion

        #endregion

        #region 删除的操作
        #region 清单开单相关
        /// <summary>
        /// Unlike SetConsignmentDelByID, this takes a corporation ID rather than a consignment ID.
        /// </summary>
        bool DeleteConsignment(Guid corporationID);

        /// <summary>
        /// 将清单设置为已删除，GUID 是清单ID
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        bool SetConsignmentDelByID(Guid ID, string ConsignmentText);
        #endregion

        #endregion

        #region GET
        DataTable GetConsignmentData(Guid corporationID);

        DataTable GetConsignmentAndGoodsListByID(Guid ID);

        /// <summary>
        /// Filters branch rows by branch type within a corporation, while
        /// GetBrashInfoDataByParentID below narrows them by parent branch instead.
        /// </summary>
        DataTable GetBrashInfoData(BranchTypes branchType, Guid corporationID);

        /// <summary>
        /// 获取公司下所有的站点
        /// </summary>
        /// <param name="corporationID">公司id</param>
        /// <returns></returns>
        DataTable GetAllParentBrashInfoData(Guid corporationID);
        
        DataTable GetBrashInfoDataByParentID(Guid parentBranchId);

        DataTable GetClientInfoData(ClientTypes type, Guid corporationID);

        /// <summary>
        /// Contact rows need a corporation ID and a client ID as well as the contact type.
        /// </summary>
        DataTable GetContactInfoData(ContactTypes type, Guid corporationID,Guid clientID);

        DataTable GetProvisionsByCorporationID(ProvisionType type, Guid corporationID);

        DataTable GetParaSetsByCorporationID(Guid corporationID);

        /// <summary>
        /// Keyed by corporation ID, not by the consignment ID that SetConsignmentByID uses.
        /// </summary>
        bool UpdateConsignment(Guid corporationID);

        bool AddPrintModel(PrintModel model);

        PrintModel GetPrintModel(TypeCodeEnum typeCode, Guid corp);

        /// <summary>
        /// Takes only a type code, with no corporation, unlike GetPrintModel.
        /// </summary>
        PrintModel GetPrintModelDefault(TypeCodeEnum typeCode);

        bool DelPrintModelByTypeCodeAndCorporationID(TypeCodeEnum typeCode, Guid corp);
        #endregion
    }
}
