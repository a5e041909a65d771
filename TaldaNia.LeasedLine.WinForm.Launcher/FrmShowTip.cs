/*
 * Shows a fixed dialog that runs a local data sync on a BackgroundWorker once the form is visible
 * and moves the progress bar from the worker's progress reports. It closes with OK only when both
 * the sync and the consignment upload return true. Any exception is logged and ends the dialog
 * with Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 退出时同步本地数据：更新本地的网点、客户等资料，并上传离线开的托运单。成功时以 OK 关闭。
    /// </summary>
    public class FrmShowTip : FormBase
    {
        public FrmShowTip()
        {
            InitializeComponent();
        }

        private void FrmShowTip_Shown(object sender, EventArgs e)
        {
            // Started from Shown rather than the constructor so the dialog is on screen before the
            // work begins.
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bool synchronised = DataSynchronise.DataSynchronise.UpDownAll(backgroundWorker1);
                // Runs even if the sync returned false; it is skipped only when the sync throws.
                bool uploaded = new OfflinebillingImpl().UpdateConsignment(AppContext.User.CorporationID);
                e.Result = synchronised && uploaded;
            }
            catch (Exception ex)
            {
                LoggingService.Error("同步本地数据失败", ex);
                e.Result = false;
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.DialogResult = (bool)e.Result ? DialogResult.OK : DialogResult.Cancel;
        }

        private Label lblTip;
        private ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;

        private void InitializeComponent()
        {
            this.lblTip = new Label();
            this.progressBar1 = new ProgressBar();
            this.backgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(20, 20);
            this.lblTip.Size = new System.Drawing.Size(300, 20);
            this.lblTip.Text = "正在同步本地数据，请稍候...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(20, 50);
            this.progressBar1.Size = new System.Drawing.Size(300, 20);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // FrmShowTip
            // 
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmShowTip";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "同步本地数据";
            this.Shown += new EventHandler(this.FrmShowTip_Shown);
            this.ResumeLayout(false);
        }
    }
}
