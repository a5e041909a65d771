/*
 * Lets the user pick a start and an end province and city, then shows the distance between the two
 * cities. Province lists are loaded from GetAreas in the constructor, and choosing a province
 * refills its city combo through SelectedIndexChanged. The lookup button starts the background
 * worker, which calls MilageQuery.Query and writes either the distance or "未查出" into lblResult. It
 * also asks the loaded map page to run its calcRoute script. The form is COM-visible and set as
 * ObjectForScripting, so the page can call SetValue to show its own result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Common.WinService;
using TaldaNia.LeasedLine.WinForm.Business;

namespace TaldaNia.LeasedLine.WinForm.OtherTools
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class FrmMileageInquiry : FormBase
    {
        //区县业务对象
        private GetAreas areaServerice = new GetAreas();

        #region 构造函数
        public FrmMileageInquiry()
        {
            InitializeComponent();

            //加载出发地省份
            DataTable dt = areaServerice.GetAreasByCode("", 1);
            // ValueMember is the area code, so the SelectedValue that the province handlers pass
            // to GetCity is a code, not a display name.
            this.cboStartProvince.ValueMember = "a_AreaCode";
            this.cboStartProvince.DisplayMember = "a_AreaName";
            this.cboStartProvince.DataSource = dt;

            //加载目的地省份
            DataTable dt2 = areaServerice.GetAreasByCode("", 1);
            this.cboEndProvince.ValueMember = "a_AreaCode";
            this.cboEndProvince.DisplayMember = "a_AreaName";            
            this.cboEndProvince.DataSource = dt2;

            //忽略对控件的错误访问
            CheckForIllegalCrossThreadCalls = false;

        }
        #endregion

        #region 事件处理
        private void btnLookup_Click(object sender, EventArgs e)
        {
            // Only the city combos are checked here, by exact display text, so a city row must
            // carry this same placeholder text for the check to catch an unmade choice.
            if (this.cboEndCity.Text == "--请选择城市--" || this.cboStartCity.Text == "--请选择城市--")
            {
                TaldaNia.LeasedLine.WinForm.Business.MessageLanguage.ShowSuccess("OtherTools_FrmMileageInquiry_QXZCS");
                return; 
            }

            this.wdBackgroundWorker1.Run();
            // The null-conditional skips the script call while no page document exists; the
            // background lookup has already been started either way.
            this.webBrowser.Document?.InvokeScript("calcRoute", new object[] { this.cboStartCity.Text, cboEndCity.Text });
        }

        private void cboEndProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected or the list is empty; the city list
            // then keeps its previous contents.
            if (this.cboEndProvince.SelectedValue != null)
            {
                this.cboEndCity.DataSource = areaServerice.GetCity(this.cboEndProvince.SelectedValue.ToString());
                this.cboEndCity.DisplayMember = "a_AreaName";
                this.cboEndCity.ValueMember = "a_AreaCode";          
            }
        }

        private void cboStartProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboStartProvince.SelectedValue != null)
            {
                this.cboStartCity.DataSource = areaServerice.GetCity(this.cboStartProvince.SelectedValue.ToString());
                this.cboStartCity.DisplayMember = "a_AreaName";
                this.cboStartCity.ValueMember = "a_AreaCode";
            }
        }

        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try           
            {
                string startCity;
                string endCity;
                endCity = cboEndCity.Text;
                startCity = cboStartCity.Text;               
                // Any exception from the query is swallowed into a null result, which the
                // completed handler reports as "未查出".
                e.Result = MilageQuery.Query(startCity, endCity);
            }
            catch (Exception)
            {
                e.Result = null;                
            }
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // A result of 1200 is shown as "1200公里".
                this.lblResult.Text = e.Result + "公里";
            }
            else
            {
                this.lblResult.Text = "未查出";
            }
        }
        #endregion

        private void FrmMileageInquiry_Load(object sender, EventArgs e)
        {
            // The map page is loaded from the Html folder under the application base directory;
            // ObjectForScripting needs the class-level ComVisible attribute to expose this form to
            // page script.
            webBrowser.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory+"Html/map.htm", UriKind.Absolute);
            webBrowser.ObjectForScripting = this;
        }
        /// <summary>
        /// Meant for page script calls through the scripting object; it also reveals label3, which
        /// starts hidden.
        /// </summary>
        public void SetValue(string num)
        {
            label3.Visible = true;
            lblResult.Text = num;
        }

    }
}
