/*
 * Shows a vehicle's current position on a local HTML map page inside the form's browser control.
 * The plate and colour come either straight from the second constructor or, for a consignment
 * bill, from the first stowage bill found for it and that bill's car record. On load the
 * background worker queries the location service. The completion handler stores the two returned
 * strings plus the plate in strData and navigates to the page. DocumentCompleted then hands those
 * three values to the page's init script.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class FrmVehicleMap : FormBase
    {
        private string CarLicense { get; set; }
        private string CarId { get; set; }
        private string CarColour { get; set; }
        /// <summary>
        /// Filled in RunWorkerCompleted and read in webBrowser_DocumentCompleted; the entries stay
        /// unset unless the service result has exactly two elements.
        /// </summary>
        private readonly string[] strData = new string[3];
        private Ent.ConsignmentBill4D CurConsignmentBillEntity = null;
        private Ent.StowageBill CurStowageBillEntity = null;
        private Ent.CarInfo CurConsignmentStowageCarEntity = null;
        private Uri url;
        private IBll.IStowageBll stowageBillManage = WCFServiceProxies.Build<IBll.IStowageBll>();
        private IBll.ICarinfosBll carInfoManage = WCFServiceProxies.Build<IBll.ICarinfosBll>();

        /// <summary>
        /// CarLicense stays null here, which sends DoWork down the stowage and car lookup path.
        /// </summary>
        public FrmVehicleMap(Ent.ConsignmentBill4D consignmentBillEntity)
        {
            InitializeComponent();
            CurConsignmentBillEntity = consignmentBillEntity;
        }

        /// <summary>
        /// CarColour is "蓝" only when LicensePlateColor equals the enum name 蓝; any other text,
        /// including null, gives "黄".
        /// </summary>
        public FrmVehicleMap(string CarCode, string LicensePlateColor)
        {
            InitializeComponent();
            CarLicense = CarCode;
            if (Ent.LicensePlateColors.蓝.ToString() == LicensePlateColor)
            {
                CarColour = "蓝";
            }
            else
            {
                CarColour = "黄";
            }
        }

        /// <summary>
        /// web路径转本地磁盘路径
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string MapPath(string str)
        {
            // Outside a web context the path is made relative to the application base directory,
            // e.g. "/Html/a.htm" becomes "Html\a.htm" and then BaseDirectory\Html\a.htm. Trimming
            // the leading backslash matters because Path.Combine would otherwise treat it as
            // rooted and drop BaseDirectory.
            if (System.Web.HttpContext.Current != null)
            {
                return System.Web.HttpContext.Current.Server.MapPath(str);
            }
            if (str.IndexOf('/') >= 0)
            {
                str = str.Replace("/", "\\");
            }
            if (str.StartsWith(@"\"))
            {
                str = str.TrimStart('\\');
            }
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, str);
        }

        private void FrmVehicleMap_Load(object sender, EventArgs e)
        {
            // The IsBusy check keeps a second run from being requested while one is still in
            // progress.
            if (!this.wdBackgroundWorkerMap.IsBusy)
                this.wdBackgroundWorkerMap.RunWorkerAsync();
        }

        /// <summary>
        /// 后台获取车辆位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorkerMap_DoWork(object sender, DoWorkEventArgs e)
        {
            // On the plate path any service exception becomes a null result, so the user sees the
            // no-location message rather than the network error.
            if (!string.IsNullOrEmpty(CarLicense))
            {
                try
                {
                    Business.LocationService.VLocationService service = WebServiceResolver.ResolveLocationService();
                    e.Result = service.GetVLocationInfo(CarLicense, CarColour);
                }
                catch (Exception)
                {
                    e.Result = null;
                }
            }
            else
            {
                // Exceptions on this path are not caught in this method.
                var stowageList = stowageBillManage.GetTheWayStowageByConsignBill(CurConsignmentBillEntity.ID);
                if (stowageList == null || stowageList.Count <= 0)
                {
                    e.Result = null;
                    return;
                }
                // Only the first stowage bill returned is used; it is kept on the form.
                CurStowageBillEntity = stowageList.ToList()[0];
                Ent.CarInfo carEntity = carInfoManage.GetCarInfoByID(CurStowageBillEntity.CarID);
                if (carEntity != null)
                {
                    // The plate is stored so the completion handler can pass it to the map page;
                    // the colour is sent as the enum's description.
                    CarLicense = carEntity.CarCode;
                    Business.LocationService.VLocationService service = WebServiceResolver.ResolveLocationService();
                    e.Result = service.GetVLocationInfo(carEntity.CarCode, Common.EnumHelper.GetEnumDescription(carEntity.LicensePlateColor));
                }
                else
                {
                    e.Result = null;
                }
            }
        }

        /// <summary>
        /// 呈现结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wdBackgroundWorkerMap_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancellation or error is checked before a null result, so each gets its own message.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            if (e.Result == null)
            {
                MessageLanguage.ShowError("BusinessManage_FrmGoodsTranckInfo_NoVLocationInfo");
                return;
            }
            // A result of any length other than 2 still loads the page, with strData left as it
            // was.
            string[] result = e.Result as string[];
            if (result.Length == 2)
            {
                strData[0] = result[0];
                strData[1] = result[1];
                strData[2] = CarLicense;
            }
            // Setting Url only starts navigation; the script call waits for DocumentCompleted.
            this.webBrowser.Url = new Uri(MapPath("Html/MapLocation.htm"), UriKind.Absolute);
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser wb = sender as WebBrowser;
            // The ReadyState and path checks skip completion events for anything other than the
            // fully loaded map page.
            if (wb.ReadyState != WebBrowserReadyState.Complete)
                return;
            if (string.IsNullOrEmpty(wb.Url.LocalPath) || !wb.Url.LocalPath.Equals(MapPath("Html/MapLocation.htm"), StringComparison.CurrentCultureIgnoreCase))
                return;
            // Unsubscribing first makes init run once even if the page later reloads.
            this.webBrowser.DocumentCompleted -= webBrowser_DocumentCompleted;
            this.webBrowser.Document.InvokeScript("init", new object[] { strData[0], strData[1], strData[2] });
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Embeds the given form as a borderless child filling this form and removes every existing
        /// control, including the browser.
        /// </summary>
        private void ChangeMenu(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.None;
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            Control control = form;
            control.Show();
            this.Controls.Clear();
            this.Controls.Add(control);
        }

        /// <summary>
        /// Same effect as btnReturn_Click.
        /// </summary>
        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
