using System;

namespace TaldaNia.LeasedLine.WinForm.DataSynchronise
{
    /// <summary>
    /// Row shape for the local ClientInfos table; IsBack and ci_Type are stored as integers exactly
    /// as received, and u_CorporationID here is ignored on insert in favour of the logged-in user's
    /// corporation.
    /// </summary>
    public class ClientInfos
    {
        /// <summary>
        /// 单位ID
        /// </summary>
        public Guid ci_ID { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string ci_Name { get; set; }

        /// <summary>
        /// 收发货方座机
        /// </summary>
        public string ci_Tel { get; set; }

        /// <summary>
        /// 收发货方手机
        /// </summary>
        public string ci_Mobile { get; set; }

        /// <summary>
        /// 客户区域
        /// </summary>
        public string ci_AreaCode { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        public string ci_Address { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public int ci_Type { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        public string ci_HelpCode { get; set; }

        /// <summary>
        /// 所属公司
        /// </summary>
        public Guid u_CorporationID { get; set; }

        /// <summary>
        /// 返款标记
        /// </summary>
        public int IsBack { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ci_LinkMan { get; set; }
    }
}
