using System;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.BasicInfo;

namespace TaldaNia.LeasedLine.WinForm.TrafficCapacity
{
    /// <summary>
    /// 运输方信息（新增、修改）：与托运方信息同一窗体，客户类型为运输方
    /// </summary>
    public class FrmTransportOperas : FrmConsignorEdit
    {
        /// <summary>
        /// 新增运输方
        /// </summary>
        public FrmTransportOperas()
        {
            this.clientType = ClientTypes.Transport;
            this.notExistKey = "TrafficCapacity_VehicleOperas_NotExistSuchOne";
            this.failedKey = "TrafficCapacity_VehicleOperas_EditException";
            this.label1.Text = "运输方：";
            this.requiredValidator1.ErrorMessage = "运输方不能为空";
            this.Name = "FrmTransportOperas";
            this.Text = "运输方信息";
        }

        /// <summary>
        /// 修改运输方
        /// </summary>
        /// <param name="clientInfoId">运输方编号</param>
        public FrmTransportOperas(Guid clientInfoId)
            : this()
        {
            this.Id = clientInfoId;
        }
    }
}
