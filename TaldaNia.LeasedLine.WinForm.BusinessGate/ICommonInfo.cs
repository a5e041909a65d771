using System;
using System.Data;
using TaldaNia.LeasedLine.Ent;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 清单中常用的值
    /// </summary>
    public interface ICommonInfo
    {
        /// <summary>
        /// The type argument takes the int values of CommonInfoType (1 goods name, 2 package type,
        /// 3 transfer mode); entries are scoped per corporation.
        /// </summary>
        DataTable GetCommonInfoByType(int type, Guid corporationID);

        /// <summary>
        /// Adds one frequently used value of the given type for the corporation; the return value
        /// reports success.
        /// </summary>
        bool AddCommonInfo(string name, int type, Guid corporationID);
    }

    /// <summary>
    /// 常用信息类型
    /// </summary>
    public enum CommonInfoType
    {
        /// <summary>
        /// 物品名称
        /// </summary>
        goodsName = 1,
        /// <summary>
        /// 包装类型
        /// </summary>
        PackageType =2,
        /// <summary>
        /// 托运方式
        /// </summary>
        TransferMode =3,
        /// <summary>
        /// 物品单位
        /// </summary>
        goodsUnit = 4,
        /// <summary>
        /// 标签备注
        /// </summary>
        labelRemark = 5,
        物品名称 = goodsName,
        物品单位 = goodsUnit,
        标签备注 = labelRemark,
        品名 = goodsName,
        单位 = goodsUnit,
        备注 = labelRemark
    }
}
