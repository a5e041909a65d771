using System.Data;

namespace TaldaNia.LeasedLine.WinForm.BusinessGate
{
    /// <summary>
    /// 获取地区信息
    /// </summary>
    public interface IGetAreas
    {
        /// <summary>
        /// 根据级别得到地区列表
        /// </summary>
        /// <param name="areaCode">地区编码，获取省列表时传空</param>
        /// <param name="areaLevel">地区级别，省 市 区 三个级别</param>
        /// <returns></returns>
        DataTable GetAreasByCode(string areaCode, int areaLevel);

        /// <summary>
        /// 根据省查找市
        /// </summary>
        /// <param name="proCode"></param>
        /// <returns></returns>
        DataTable GetCity(string proCode);

        /// <summary>
        /// 根据市查找区
        /// </summary>
        /// <param name="cityCode"></param>
        /// <returns></returns>
        DataTable GetCounty(string cityCode);
    }
}
