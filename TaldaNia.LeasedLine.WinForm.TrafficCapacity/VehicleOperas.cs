/*
 * Edits one vehicle record through a WCF business proxy. On load, the form fills the car-type and
 * plate-colour lists from enums and a shipper lookup from the user's corporation, then either
 * fetches an existing car by Id or stamps today's date and the current employee for a new one.
 * Saving validates the inputs, then hands the write to one of two background workers: worker 1
 * adds and worker 2 updates. Each worker copies the control values into a CarInfo. Its completion
 * handler turns the integer result into a localized message and, on 1, sets DialogResult to OK.
 * The client field carries the selected shipper's ID from load or lookup into both save paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using System.Text.RegularExpressions;

namespace TaldaNia.LeasedLine.WinForm.TrafficCapacity
{
    public partial class VehicleOperas : EditFormBase
    {
        /// <summary>
        /// Only its ID is used; it holds the shipper chosen in the lookup or loaded from the
        /// record, and both workers copy it into ShipperID.
        /// </summary>
        private ClientInfo client = new ClientInfo();

        public VehicleOperas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A non-empty id makes the Load handler fetch and show that record; the parameterless
        /// constructor leaves Id as Guid.Empty, which the Load handler treats as a new vehicle.
        /// </summary>
        public VehicleOperas(Guid id)
            : this()
        {
            this.Id = id;
        }

        #region 重写保存方法
        /*******************************************************************************
         * 验证通过后才做保存操作	
         * **/
        public override bool ValidateInput()
        {
            // The provider runs all six validators wired in the designer and reports failures by
            // message box, as set there.
            if (validationProvider1.Validate())
            {
                return true;
            }

            return false;
        }

        public override bool SaveUpdated()
        {
            //验证EditFormBase中的控件属性
            if (validationProvider1.Validate())
            {
                // A second start is skipped while a previous update is still running, so repeated
                // saves don't overlap.
                if (!wdBackgroundWorker2.IsBusy)
                {
                    wdBackgroundWorker2.RunWorkerAsync();
                }
            }

            // Returns false even when the update was started, because the result arrives later:
            // the completion handler closes the form by setting DialogResult.
            return false;
        }

        public override bool SaveAddNew()
        {
            //验证EditFormBase中的控件属性
            if (validationProvider1.Validate())
            {
                // Beyond the provider's checks, a non-empty, trimmed in-car phone must pass
                // IsMobile; on failure the method returns false without starting worker 1.
                if (!string.IsNullOrEmpty(txtDriverLinkTel.Text.Trim()))
                {
                    if (!txtDriverLinkTel.Text.Trim().IsMobile())
                    {
                        MessageBox.Show("随车电话格式不正确", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
                if (!wdBackgroundWorker1.IsBusy)
                {

                    wdBackgroundWorker1.RunWorkerAsync();
                }
            }

            return false;
        }

        /// <summary>
        /// Accepts null or empty as valid; otherwise the trimmed text must be digits with at most
        /// two decimals, so "12.5" passes, while "12.345" and "-1" fail.
        /// </summary>
        public bool myValidate(string testStr)
        {
            if (!string.IsNullOrEmpty(testStr))
            {
                string expr = @"^[0-9]+(\.[0-9]{1,2})?$";
                Regex reg = new Regex(expr);
                if (!reg.IsMatch(testStr.Trim()))
                    return false;
                return true;
            }
            return true;
        }
        #endregion

        private void VehicleOperas_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms cross-thread check, so the DoWork handlers can read control
            // values from the worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.bind();

            // Both combos bind to tables with Text and Value columns built from the enums, so
            // SelectedValue later holds the enum's int value.
            this.cboTransportationType.DataSource = EnumHelper.EnumListTable(typeof(CarTypes));
            this.cboTransportationType.DisplayMember = "Text";
            this.cboTransportationType.ValueMember = "Value";

            this.cboTransportColor.DataSource = EnumHelper.EnumListTable(typeof(LicensePlateColors));
            this.cboTransportColor.DisplayMember = "Text";
            this.cboTransportColor.ValueMember = "Value";

            if (this.Id != Guid.Empty)
            {
                ICarinfosBll carInfoBll = WCFServiceProxies.Build<ICarinfosBll>();
                var carInfo = carInfoBll.GetCarInfoByID(this.Id);

                this.txtAttendanTtelephone.Text = carInfo.DriverTel;
                this.txtDriverAddress.Text = carInfo.DriverAddress;
                this.txtDriverBirthplace.Text = carInfo.DriverNativePlace;
                this.txtDriverCarId.Text = carInfo.DriverIDCard;
                this.txtDriverlicense.Text = carInfo.DriverLicense;
                this.txtDriverLinkTel.Text = carInfo.PhoneWithCar;
                this.txtDriverName.Text = carInfo.DriverName;
                this.txtRegisterDate.Text = carInfo.AddTime.ToShortDateString();
                this.txtRegisterName.Text = carInfo.RealName;
                this.txtTrailerNumber.Text = carInfo.TrailerNO;
                // A whole length is shown without decimals, so 12.00 becomes "12", while a
                // fractional one keeps its default decimal formatting.
                if (carInfo.Length == Math.Ceiling(carInfo.Length))
                {
                    this.txtTransportationLength.Text = carInfo.Length.ToString("F0");
                }
                else
                {
                    this.txtTransportationLength.Text = carInfo.Length.ToString();
                }
                this.txtTransportationName.Text = carInfo.ShipperName;
                this.client.ID = carInfo.ShipperID;
                this.txtTransportationNumber.Text = carInfo.CarCode;
                this.txtTransportDesc.Text = carInfo.CarDetails;
                // Volume follows the same rule but is shown with one decimal, so 3.0 shows as "3"
                // and 3.5 as "3.5", matching the one-decimal validator.
                if (carInfo.MaxVolume == Math.Ceiling(carInfo.MaxVolume))
                {
                    this.txtTransportVolume.Text = carInfo.MaxVolume.ToString("F0");
                }
                else
                {
                    this.txtTransportVolume.Text = carInfo.MaxVolume.ToString("F1");
                }
                // Weight is always shown as a whole number, in line with its non-negative integer
                // validator.
                this.txtTransportWeight.Text = carInfo.MaxLoad.ToString("F0");
                // SelectedValue is set as an int because the bound Value column holds the enum's
                // int values; setting it before the list is bound would not select anything.
                this.cboTransportationType.SelectedValue = (int)carInfo.CarType;
                this.cboTransportColor.SelectedValue = (int)carInfo.LicensePlateColor;
                this.rtfDesc.Text = carInfo.Remark;
            }
            else
            {
                // A new record shows the current time and employee; the add worker later stamps
                // these same sources again.
                this.txtRegisterDate.Text = AppContext.CurrentTime.ToShortDateString();
                this.txtRegisterName.Text = AppContext.User.EmployeeName;
            }

        }

        /// <summary>
        /// Configures the shipper lookup: it searches on the Name column of transport-unit clients
        /// of the user's corporation and shows them in a single 141-pixel column.
        /// </summary>
        private void bind()
        {
            this.txtTransportationName.u_RelevanceName = "Name";
            IClientInfoBll clientInfobll=WCFServiceProxies.Build<IClientInfoBll>();
            IList<ClientInfo>list= clientInfobll.GetClientInfosByCorporationIDAndType(ClientTypes.TransportUnit,AppContext.User.CorporationID);
            this.txtTransportationName.u_ViewData = new SortableBindingList<ClientInfo>(list);

            List<GridColumnsStyleModel> listNameAndOrder = new List<GridColumnsStyleModel>()
           {
                new GridColumnsStyleModel(){OldName="Name",NewName="运输方名称",Order=2,Width=141}
           };
            this.txtTransportationName.u_ListNameAndOrder = listNameAndOrder;
            this.txtTransportationName.u_DataGridViewWidth = 141;
            this.txtTransportationName.u_DataGridViewHeight = 150;
        }

        private void txtTransportationName_SelectDataEvent(object sender, SelectDataEventArgs e)
        {
            // Guid.Parse throws if the selected row's ID is not a GUID.
            this.txtTransportationName.Text = e.Value["Name"].ToString();
            // client.ID is set here on selection. The load path sets it from the stored record's
            // ShipperID.
            this.client.ID = Guid.Parse(e.Value["ID"].ToString());
        }

        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Builds a new record from the controls, with a fresh ID and the current time and
                // user as registration data.
                CarInfo carInfo = new CarInfo();

                carInfo.AddTime = AppContext.CurrentTime;
                carInfo.CarCode = this.txtTransportationNumber.Text.Trim();
                carInfo.CarDetails = this.txtTransportDesc.Text.Trim();
                carInfo.CarType = (CarTypes)this.cboTransportationType.SelectedValue;
                carInfo.CorporationID = AppContext.User.CorporationID;
                carInfo.DelFlag = DelFlags.CanUse;
                carInfo.DriverAddress = this.txtDriverAddress.Text.Trim();
                carInfo.DriverIDCard = this.txtDriverCarId.Text.Trim();
                carInfo.DriverLicense = this.txtDriverlicense.Text.Trim();
                carInfo.DriverName = this.txtDriverName.Text.Trim();
                carInfo.DriverNativePlace = this.txtDriverBirthplace.Text.Trim();
                carInfo.DriverTel = this.txtAttendanTtelephone.Text.Trim();
                carInfo.ID = Guid.NewGuid();
                // An empty field is stored as 0; for example, "" becomes 0m and "4.5" becomes
                // 4.5m. Text that is not a number throws a FormatException, which the catch turns
                // into a result of 0.
                carInfo.Length = Convert.ToDecimal(this.txtTransportationLength.Text.Trim()=="" ? "0" : this.txtTransportationLength.Text.Trim());
                carInfo.LicensePlateColor = (LicensePlateColors)this.cboTransportColor.SelectedValue;
                carInfo.MaxLoad = Convert.ToDecimal(this.txtTransportWeight.Text.Trim()=="" ? "0" : this.txtTransportWeight.Text.Trim());
                carInfo.MaxVolume = Convert.ToDecimal(this.txtTransportVolume.Text.Trim()=="" ? "0" : this.txtTransportVolume.Text.Trim());
                carInfo.PhoneWithCar = this.txtDriverLinkTel.Text.Trim();
                carInfo.RealName = AppContext.User.EmployeeName;
                carInfo.Remark = this.rtfDesc.Text.Trim();
                carInfo.ShipperID = this.client.ID;
                carInfo.ShipperName = this.txtTransportationName.Text.Trim();
                carInfo.TrailerNO = this.txtTrailerNumber.Text.Trim();
                carInfo.UserID = AppContext.User.ID;
                carInfo.UserName = AppContext.User.U_UserName;

                ICarinfosBll carinfosBll = WCFServiceProxies.Build<ICarinfosBll>();
                e.Result = carinfosBll.AddCarInfo(carInfo);
            }
            catch (Exception)
            {
                // Any exception, such as a failed service call or bad numeric text, becomes 0,
                // which the completion handler reports as the exception message.
                e.Result = 0;
            }

        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork always assigns Result, so null only occurs if the service itself returned
            // null.
            if (e.Result != null)
            {
                var result = (int)e.Result;
                // 1 means added; -1 and -2 map to their own error keys; any other value, including
                // the 0 from the catch, shows the exception key. The -2 case reuses the
                // edit-duplicate key.
                if (result == 1)
                {
                    MessageLanguage.ShowSuccess("TrafficCapacity_VehicleOperas_AddSucess");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else if (result == -1)
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_AddFailed");
                }
                else if (result == -2)
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_EditCF");
                }
                else
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_EditException");
                }
            }
        }

        private void wdBackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Mirrors the add worker but keeps this.Id as the key and leaves AddTime,
                // RealName, UserID and UserName unset, so the registration data shown on load is
                // not sent.
                CarInfo carInfo = new CarInfo();

                carInfo.CarCode = this.txtTransportationNumber.Text.Trim();
                carInfo.CarDetails = this.txtTransportDesc.Text.Trim();
                carInfo.CarType = (CarTypes)this.cboTransportationType.SelectedValue;
                carInfo.CorporationID = AppContext.User.CorporationID;
                carInfo.DelFlag = DelFlags.CanUse;
                carInfo.DriverAddress = this.txtDriverAddress.Text.Trim();
                carInfo.DriverIDCard = this.txtDriverCarId.Text.Trim();
                carInfo.DriverLicense = this.txtDriverlicense.Text.Trim();
                carInfo.DriverName = this.txtDriverName.Text.Trim();
                carInfo.DriverNativePlace = this.txtDriverBirthplace.Text.Trim();
                carInfo.DriverTel = this.txtAttendanTtelephone.Text.Trim();
                carInfo.ID = this.Id;
                carInfo.Length = Convert.ToDecimal(this.txtTransportationLength.Text.Trim() == "" ? "0" : this.txtTransportationLength.Text.Trim());
                carInfo.LicensePlateColor = (LicensePlateColors)this.cboTransportColor.SelectedValue;
                carInfo.MaxLoad = Convert.ToDecimal(this.txtTransportWeight.Text.Trim() == "" ? "0" : this.txtTransportWeight.Text.Trim());
                carInfo.MaxVolume = Convert.ToDecimal(this.txtTransportVolume.Text.Trim() == "" ? "0" : this.txtTransportVolume.Text.Trim());
                carInfo.PhoneWithCar = this.txtDriverLinkTel.Text.Trim();
                carInfo.Remark = this.rtfDesc.Text.Trim();
                carInfo.ShipperID = this.client.ID;
                carInfo.ShipperName = this.txtTransportationName.Text.Trim();
                carInfo.TrailerNO = this.txtTrailerNumber.Text.Trim();

                ICarinfosBll carinfosBll = WCFServiceProxies.Build<ICarinfosBll>();
                // Like the add path, the service's integer result is passed to the completion
                // handler.
                e.Result = carinfosBll.SetCarInfoByID(carInfo);

            }
            catch (Exception)
            {
                // As in the add worker, any failure becomes 0 and is reported with the exception
                // message.
                e.Result = 0;
            }
        }

        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                var result = (int)e.Result;
                // Same result mapping as the add handler but with edit message keys; only 1 closes
                // the form with OK.
                if (result == 1)
                {
                    MessageLanguage.ShowSuccess("TrafficCapacity_VehicleOperas_EditSucess");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else if (result == -1)
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_EditFailed");
                }
                else if (result == -2)
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_EditCF");
                }
                else
                {
                    MessageLanguage.ShowError("TrafficCapacity_VehicleOperas_EditException");
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }
    }
}
