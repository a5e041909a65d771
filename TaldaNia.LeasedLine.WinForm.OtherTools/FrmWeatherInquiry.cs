/*
 * Fills three cascading drop-downs (province, city, county) from WeatherQuery and shows the
 * weather for the chosen county in an embedded HTML page. Each level is loaded on its own
 * background worker: a new selection at one level starts the worker that fills the next level.
 * Choosing a county makes a fourth worker resolve its weather code into the shared regionCode
 * field. The Lookup button or F5 then runs a fifth worker that fetches weather for that code and
 * passes the text to a script in the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common.WinService;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.OtherTools
{
    /// <summary>
    /// 天气查询
    /// </summary>
    public partial class FrmWeatherInquiry : FormBase
    {
        #region 构造
        GetAreas areaServerice = new GetAreas();//区域服务
        /// <summary>
        /// Written only by wdBackgroundWorker4_RunWorkerCompleted and read by
        /// wdBackgroundWorker5_DoWork; if a county lookup does not return exactly one entry, the
        /// previous value stays, and before any county is resolved it is empty.
        /// </summary>
        string regionCode = string.Empty;//区域code
        private string weatherInfo = string.Empty;//天气信息
        public FrmWeatherInquiry()
        {
            InitializeComponent();
            // The page must define a displayWeatherInfo script function, because
            // wdBackgroundWorker5_RunWorkerCompleted calls it by name.
            wbWeatherList.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + "Html/weather.html", UriKind.Absolute);
            wbWeatherList.DocumentCompleted += wbWeatherList_DocumentCompleted;
           
        }
        #endregion

        #region Method
        /// <summary>
        /// Selects the first city and county items if any exist, then starts the province load; the
        /// later levels fill themselves through the SelectedValueChanged chain.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
           
            if (cboCity.Items.Count > 0)
            {
                cboCity.SelectedIndex = 0;
            }
            if (cboCountry.Items.Count > 0)
            {
                cboCountry.SelectedIndex = 0;
            }
            if (!this.wdBackgroundWorker1.IsBusy)
            {
                this.wdBackgroundWorker1.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 加载结束
        /// </summary>
        void wbWeatherList_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser webBrowser = sender as WebBrowser;
            //判断是否加载完成
            if (webBrowser.ReadyState != WebBrowserReadyState.Complete)
            {
                return;
            }
            //判断文档是否为空
            if (!string.IsNullOrEmpty(webBrowser.Url.LocalPath))
            {
                if (webBrowser.Url.LocalPath.Equals(AppDomain.CurrentDomain.BaseDirectory + "Html/weather.html", StringComparison.CurrentCultureIgnoreCase))
                {

                }
            }
        }
         
        /// <summary>
        /// 查找
        /// </summary>      
        private void btnLookup_Click(object sender, EventArgs e)
        {
            // "请选择" is the Name of the placeholder row that BindRegion inserts, so this stops a
            // lookup while no real county is selected.
            if (string.IsNullOrEmpty(cboCountry.Text) || cboCountry.Text == "请选择")
            {
                MessageBox.Show("请选择区县");
                return;
            }

            if (!this.wdBackgroundWorker5.IsBusy)
            {
                this.wdBackgroundWorker5.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        private void cboProvince_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            // SelectedValue can be null while the DataSource is not yet bound, so there is no code
            // to pass down.
            if (combobox.SelectedValue == null) return;
            // If the worker is still busy, this selection is not loaded and only the busy message
            // is shown.
            if (!this.wdBackgroundWorker2.IsBusy)
            {
                this.wdBackgroundWorker2.RunWorkerAsync(); ;
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void cboCity_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            if (combobox.SelectedValue == null) return;
            if (!this.wdBackgroundWorker3.IsBusy)
            {
                this.wdBackgroundWorker3.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        private void cboCountry_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            if (combobox.SelectedValue == null) return;
            if (!this.wdBackgroundWorker4.IsBusy)
            {
                this.wdBackgroundWorker4.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        #endregion

        #region Func
        /// <summary>
        /// Runs on a worker thread, so every touch of the combo box is marshalled to the UI thread
        /// through Invoke. The control is bound to RegionInfo, with Name shown and Code used as
        /// SelectedValue.
        /// </summary>
        private void BindRegion(ComboBox combox, string regionCode,int level)
        {
            if (combox == null)
            {
                return;
            }
            combox.Invoke(new MethodInvoker(() =>
            {
                combox.DisplayMember = "Name";
                combox.ValueMember = "Code";
            }));
            List<RegionInfo> regionList = new List<RegionInfo>();
            // An empty parent code is normal below level 1 when the parent's placeholder is
            // selected; the list then holds only the placeholder. This clears the lower levels
            // without a service call.
            if (!string.IsNullOrEmpty(regionCode) || level <= 1)
            {
                regionList = GetRegion(regionCode,level);
            }
            // The placeholder has an empty Code, so selecting it passes "" to the next level and
            // clears that level in turn.
            regionList.Insert(0, new RegionInfo()
            {
                Code = string.Empty,
                Name = "请选择"
            });
            // Setting DataSource on the UI thread can raise SelectedValueChanged, which starts the
            // next level's worker.
            combox.Invoke(new MethodInvoker(() => combox.DataSource = regionList));
        }

        /// <summary>
        /// Level 1 lists provinces, 2 cities of a province, 3 counties of a city, and 4 the code
        /// entries for a county. Any other level, or a null or empty service result, gives an empty
        /// list.
        /// </summary>
        private List<RegionInfo> GetRegion(string regionCode, int level)
        {
            if (string.IsNullOrEmpty(regionCode) && level > 1)
            {
                return new List<RegionInfo>();
            }
            List<string> result = new List<string>();
            switch (level)
            {
                case 1:
                    result = WeatherQuery.GetProvince();
                    break;
                case 2:
                    result = WeatherQuery.GetCity(regionCode);
                    break;
                case 3:
                    result = WeatherQuery.GetCountry(regionCode);
                    break;
                case 4:
                    result = WeatherQuery.GetCountryCode(regionCode);
                    break;
                default:
                    break;
            }
            List<RegionInfo> list = new List<RegionInfo>();
            if (result != null && result.Count > 0)
            {
                foreach (string region in result)
                {
                    // Each entry has the form "code|name", so "A|B" becomes Code "A" and Name "B".
                    string[] regionList = region.Split('|');
                    if (regionList.Length != 2)
                    {
                        // The first entry that does not split into exactly two parts ends the
                        // loop. Entries read before it are kept, and later ones are dropped.
                        break;
                    }
                    list.Add(new RegionInfo()
                    {
                        Name = regionList[1],
                        Code = regionList[0]
                    });
                }

            }
            return list;
        }
        #endregion

        #region WorkerEvent
        /// <summary>
        /// 绑定省份
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BindRegion(cboProvince, string.Empty, 1);
        }

        /// <summary>
        /// 绑定城市
        /// </summary>
        private void wdBackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // SelectedValue belongs to a UI control, so it is read through Invoke from this
            // background thread.
            BindRegion(cboCity, (string)cboProvince.Invoke(new Func<string>(() => cboProvince.SelectedValue.ToString())), 2);
        }

        private void wdBackgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            BindRegion(cboCountry, (string)cboCity.Invoke(new Func<string>(() => cboCity.SelectedValue.ToString())), 3);
        }

        private void wdBackgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Any exception gives a null result, so the completion handler leaves regionCode
                // unchanged.
                e.Result = GetRegion((string)cboCountry.Invoke(new Func<string>(() => cboCountry.SelectedValue.ToString())), 4);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                List<RegionInfo> regionList = e.Result as List<RegionInfo>;
                // Only one unambiguous match is taken. Its Name, the second field of the entry,
                // becomes the code used for the weather request.
                if (regionList.Count == 1)
                {
                    this.regionCode = regionList[0].Name;
                }
            }
        }
      
        /// <summary>
        /// 获取天气
        /// </summary>
        private void wdBackgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A failed request gives a null result, and the page is left unchanged.
                e.Result = WeatherQuery.GetWeather(this.regionCode);
            }
            catch (Exception)
            {
                e.Result = null;
            }
        }

        private void wdBackgroundWorker5_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                this.weatherInfo = e.Result.ToString();
                // The result's ToString text is passed as the one argument to the page's script
                // function.
                wbWeatherList.Document.InvokeScript("displayWeatherInfo", new object[] { this.weatherInfo });
            }
        }
        #endregion

        private void wbWeatherList_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F5 inside the browser repeats the Lookup button's check and its weather request.
            if (e.KeyCode == Keys.F5)
            {
                if (string.IsNullOrEmpty(cboCountry.Text) || cboCountry.Text == "请选择")
                {
                    MessageBox.Show("请选择区县");
                    return;
                }

                if (!this.wdBackgroundWorker5.IsBusy)
                {
                    this.wdBackgroundWorker5.RunWorkerAsync();
                }
                else
                {
                    MessageLanguage.ShowWorkerIsBusy();
                }
            }
        }

        /// <summary>
        /// The data-bound row for all three combo boxes, filled from the parsed "code|name"
        /// entries.
        /// </summary>
        public class RegionInfo
        {
            public string Name { get; set; }

            public string Code { get; set; }
        }
    }
}
