/*
 * Shows a web page whose address comes from the exchange service, first rewriting its changecode,
 * username and token query values from AppContext when an exchange code is set. The Load handler
 * builds the final Uri and starts the background worker. The worker hands the navigation to the UI
 * thread and then blocks on autoEvent until DocumentCompleted reports a real page, which keeps the
 * worker's waiting state up while the page loads. Script errors are swallowed through
 * Window_Error.
 */
namespace TaldaNia.LeasedLine.WinForm.Setting
{
    using System;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.IBll;
    using TaldaNia.LeasedLine.WinForm.Business;
    using AppContext = TaldaNia.LeasedLine.WinForm.Business.AppContext;
    using TaldaNia.LeasedLine.WinForm.Controls;
    using TaldaNia.LeasedLine.WinForm.UIBase;

    public class FrmCategoryPage : FormBase
    {
        /// <summary>
        /// Starts unsignaled, so DoWork blocks until DocumentCompleted calls Set for a loaded page.
        /// </summary>
        private AutoResetEvent autoEvent = new AutoResetEvent(false);
        private IContainer components;
        private IExchangeRequest exchangerequestBll = WCFServiceProxies.Build<IExchangeRequest>();
        private Uri m_uri;
        private WebBrowser webBrowser1;
        private WDBackgroundWorker wdBackgroundWorker1;

        public FrmCategoryPage()
        {
            this.InitializeComponent();
        }

        private void FrmCategoryPage_Load(object sender, EventArgs e)
        {
            string logionCategoryPage = this.exchangerequestBll.GetLogionCategoryPage();
            if (!string.IsNullOrEmpty(AppContext.ExchangeCode))
            {
                // Each pattern swaps in the whole value after the key, case-insensitively:
                // "ChangeCode=old&" becomes "changecode=" + ExchangeCode + "&". The changecode and
                // username patterns need a trailing '&' to match.
                logionCategoryPage = Regex.Replace(logionCategoryPage, "changecode=(\\w*)&", "changecode=" + AppContext.ExchangeCode + "&", RegexOptions.IgnoreCase);
                logionCategoryPage = Regex.Replace(logionCategoryPage, "username=(\\w*)&", "username=" + AppContext.ExchangeCropName + "&", RegexOptions.IgnoreCase);
                // No trailing '&' is required here, so the token value also matches at the end of
                // the query.
                logionCategoryPage = Regex.Replace(logionCategoryPage, "token=(\\w*)", "token=" + AppContext.ExchangePassWord, RegexOptions.IgnoreCase);
            }
            this.m_uri = new Uri(logionCategoryPage);
            if (this.webBrowser1.Document != null)
            {
                this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(this.Window_Error);
            }
            if (!this.wdBackgroundWorker1.IsBusy)
            {
                this.wdBackgroundWorker1.RunWorkerAsync();
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmCategoryPage));
            this.webBrowser1 = new WebBrowser();
            this.wdBackgroundWorker1 = new WDBackgroundWorker();
            base.SuspendLayout();
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(0x3c9, 0x287);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new Uri("", UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = false;
            this.wdBackgroundWorker1.IsShowMessage = true;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3c9, 0x287);
            base.Controls.Add(this.webBrowser1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FrmCategoryPage";
            this.Text = "首页";
            base.Load += new EventHandler(this.FrmCategoryPage_Load);
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs the navigation on the UI thread that owns the WebBrowser, and returns
            // before the page loads; the worker thread then waits on autoEvent.
            this.Invoke((MethodInvoker) delegate {
                this.webBrowser1.Url = this.m_uri;
            });
            this.autoEvent.WaitOne();
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.webBrowser1.Document != null)
            {
                // Removing the handler before adding it leaves one subscription per document
                // window when DocumentCompleted fires more than once for the same window.
                this.webBrowser1.Document.Window.Error -= new HtmlElementErrorEventHandler(this.Window_Error);
                this.webBrowser1.Document.Window.Error += new HtmlElementErrorEventHandler(this.Window_Error);
            }
            // A completed about:blank does not release the worker; only a page with another
            // address signals autoEvent.
            if ((e.Url != null) && (e.Url.AbsoluteUri != "about:blank"))
            {
                this.autoEvent.Set();
            }
        }

        private void Window_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }
    }
}
