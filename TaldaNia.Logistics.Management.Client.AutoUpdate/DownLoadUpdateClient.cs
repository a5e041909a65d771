/*
 * A WinForms window that downloads a queue of update packages one at a time. For each package it
 * checks the MD5, extracts the archive, runs the installer inside it and confirms the locally
 * recorded version before moving on. Load reads the pending list, adds one list row per package
 * and starts StartUpdate on a pool thread. That loop takes the head of remainDownFile, starts an
 * async WebClient download and blocks on downSign until the completion handler finishes
 * verification, extraction and RunUpdate. A package leaves remainDownFile only after its version
 * is confirmed, so choosing Retry reprocesses the same package.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.Logistics.Management.Client.AutoUpdate.Module;
using TaldaNia.Logistics.Management.Client.AutoUpdate.Tool;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate {
    /// <summary>
    /// 展开更新窗体
    /// </summary>
    public class DownLoadUpdateClient : Form {

        /// <summary>
        /// 下载过程中变更显示下载进度
        /// 变更显示下载进度
        /// </summary>
        private delegate void RefreshDownloadHandler(int index, int column, string text);

        /// <summary>
        /// 变更显示升级是否成功
        /// </summary>
        private delegate void RefreshImageHandler(int index, int imgindex, object attach);

        /// <summary>
        /// 更新线程状态
        /// </summary>
        private delegate void StatusdHandler(int ret);

        /// <summary>
        /// Last progress percentage shown for the current file; StartUpdate resets it to 0 before
        /// each download so the throttle in DownloadProgressChanged starts fresh.
        /// </summary>
        private int downloadedPercentage;
        private RefreshDownloadHandler refreshDownload;
        private RefreshImageHandler refreshimg;
        /// <summary>
        /// The row index used for every UI update is allDownFile.Count - remainDownFile.Count. With
        /// 3 packages and none finished, that is 3 - 3 = 0, the first row; after one successful
        /// RunUpdate removal it is 3 - 2 = 1.
        /// </summary>
        private List<PersonalVersionModule> remainDownFile = new List<PersonalVersionModule>();   //剩余要下载文件列表
        private List<PersonalVersionModule> allDownFile = new List<PersonalVersionModule>();//所有要下载的文件列表
        private String strDownLoadFiMD5 = String.Empty;//下载文件的MD5值
        private String maincode = string.Empty; //要下载的文件主版本号
        private bool isVisable;            //是否显示更新
        /// <summary>
        /// Gate between the StartUpdate loop and DownloadProgressCompleted: the loop resets it,
        /// starts a download and waits; the completion handler sets it to let the loop pick the
        /// next head of remainDownFile.
        /// </summary>
        private ManualResetEvent downSign = new ManualResetEvent(false);
        /// <summary>
        /// Gate between RunUpdate and MonitorExecution: RunUpdate waits on it until the monitor
        /// thread finds no installer process left.
        /// </summary>
        private ManualResetEvent setupSign = new ManualResetEvent(false);     //脚步的执行状态
        private IContainer components;
        private ListView DownloadView;
        private ImageList ImgListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        /// <summary>
        /// Only stores the arguments; the work begins in the Load handler that InitializeComponent
        /// wires up.
        /// </summary>
        public DownLoadUpdateClient(String maincode, bool isVisable) {
            this.InitializeComponent();
            this.maincode = maincode;
            this.isVisable = isVisable;
        }

        /// <summary>
        /// 拦截 lParam 为0 的系统关闭命令(SC_CLOSE)，防止更新过程中窗体被关闭
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m) {
            // The system-command message carries the command in WParam; per Win32 its four
            // low-order bits are masked off before comparing with the close command.
            if (m.Msg == 0x112) {
                if ((m.WParam.ToInt32() & 0xFFF0) == 0xF060) {
                    // Only a close with LParam equal to 0 is swallowed; every other message,
                    // including other system commands, reaches base.WndProc.
                    if (m.LParam.ToInt32() == 0)
                        return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 主窗口加载完成之后，开始下载文件
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownLoadUpdateClient_Load(object sender, EventArgs e) {
            // Starts as an empty list so the later AddRange has a list even when the call below
            // returns nothing; a null result simply leaves the view empty.
            List<PersonalVersionModule> lppvmodule = new List<PersonalVersionModule>();
            try {
                lppvmodule = VersionImpl.GetTempUpdateVersions();  //修改下载的文件列表从本地数据库获取临时需要获取的版本信息
            }
            catch (Exception exp) {
                LoggingService.Error("获取服务端需要下载的版本信息时出现错误:" + exp);
                MessageBox.Show(this, "更新程序发生错误", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failure to read the pending versions ends the whole process at once, after
                // logging and showing an error box.
                Environment.Exit(0);
            }
            try {
                if (lppvmodule != null) {
                    // Both lists get the same objects: allDownFile keeps the full count for row
                    // indexing, while remainDownFile shrinks as packages are confirmed.
                    this.allDownFile.AddRange(lppvmodule);
                    this.remainDownFile.AddRange(lppvmodule);
                    this.DownloadView.Items.Clear();
                    foreach (PersonalVersionModule pmodule in lppvmodule) {
                        // Each row starts with image 0 (in progress) and a second column of "-",
                        // which RefreshDownloadView later replaces with progress text.
                        ListViewItem li = new ListViewItem("当前升级版本为:" + pmodule.Version, 0);
                        li.SubItems.Add("-");
                        this.DownloadView.Items.Add(li); //默认显示升级0.0.0
                    }
                }
                // Any leftover update folder is removed and an empty one is recreated, so the MD5
                // scan in the completion handler sees only this run's downloads.
                String savePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update");
                if (Directory.Exists(savePath))
                    Directory.Delete(savePath, true);
                Directory.CreateDirectory(savePath);       //删除临时文件夹，创建下载保存路径
                // Both delegates must exist before the worker starts, because every progress and
                // completion callback marshals through them.
                this.refreshDownload = new RefreshDownloadHandler(this.RefreshDownloadView);
                this.refreshimg = new RefreshImageHandler(this.RefreshimgView);
                // The download loop runs on a pool thread so the form's message loop keeps
                // painting while the loop blocks on downSign.
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.StartUpdate));
            }
            catch (Exception exp) {
                LoggingService.Error("更新程序在创建目录时错误." + exp);
                MessageBox.Show(this, "更新程序发生错误", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// 开始更新读取下载文件列表列表
        /// 开始从服务端下载文件
        /// </summary>
        /// <param name="obj"></param>
        private void StartUpdate(object obj) {
            while (true) {
                // Reset before the download starts; otherwise a Set left over from the previous
                // file would let WaitOne return immediately.
                this.downSign.Reset();
                this.downloadedPercentage = 0;
                int remainCount = this.remainDownFile.Count;
                if (remainCount <= 0)
                    break;  //如果剩余下载文件数小于等于0，则下载完毕，跳出循环
                // Always the head of the queue: a package is removed only in RunUpdate on success,
                // so after a Retry the same package is downloaded again.
                PersonalVersionModule sversion = this.remainDownFile[0];
                using (WebClient client = new WebClient()) {
                    client.DownloadProgressChanged += this.DownloadProgressChanged;
                    client.DownloadFileCompleted += this.DownloadProgressCompleted;
                    string fileName = Path.GetFileName(sversion.FileName);
                    string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "update", fileName);
                    if (!Directory.Exists(Path.GetDirectoryName(filePath))) {
                        Directory.CreateDirectory(Path.GetDirectoryName(filePath));           // 创建目录
                    }
                    string _strTempFile = Path.GetDirectoryName(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
                    if (!Directory.Exists(_strTempFile)) {
                        Directory.CreateDirectory(_strTempFile);
                    }

                    LoggingService.Info(sversion.Version + "  连接服务器开始进行文件的下载");
                    // The package object is passed as the user state and comes back as e.UserState
                    // in DownloadProgressCompleted, which is how the handler knows which file
                    // finished.
                    client.DownloadFileAsync(new Uri(sversion.Download), filePath, sversion);

                }
                // Blocks until DownloadProgressCompleted sets downSign.
                this.downSign.WaitOne();
            }
            // When isVisable is false, the main launcher is started after a one-second pause; when
            // true, the updater just exits.
            if (!isVisable) //非显示更新，更新完成启动主程序            
            {
                LoggingService.Info("更新完成，本次更新属于显示更新，更新完成关闭自身程序，启动主程序");
                try {
                    Thread.Sleep(1000);
                    Process.Start(StringExtension.MapPath("TaldaNia.LeasedLine.WinForm.Launcher.exe"));  //启动主程序 
                }
                catch (Exception exp) {
                    LoggingService.Error("启动应用程序（TaldaNia.LeasedLine.WinForm.Launcher.exe）错误" + exp);
                }
            }
            else                           //显示更新，更新完成关闭更新程序
            {
                Thread.Sleep(1000);
                LoggingService.Info("更新完成，本次更新属于隐式更新，更新完成之后自身退出程序");
            }
            // The process ends here in both branches, even if starting the launcher threw.
            Environment.Exit(0);
        }

        /// <summary>
        /// 每个文件下载完成触发的委托
        /// 检查下载的文件是否已经完成。如果MD5相匹配则下载完毕，如果MD5不匹配则用户选择是否重现下载
        /// 每一次下载完成，检查是否有文件下载完毕，完毕：解压文件；失败：进行重试
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void DownloadProgressCompleted(Object obj, AsyncCompletedEventArgs e) {
            // The same object that StartUpdate passed to DownloadFileAsync.
            PersonalVersionModule sversion = e.UserState as PersonalVersionModule;  //获取下载的文件信息

            // A cancelled download marks the row failed and returns without setting downSign.
            if (e.Cancelled) {
                if (this.IsHandleCreated)
                    this.DownloadView.Invoke(this.refreshimg, this.allDownFile.Count - this.remainDownFile.Count, 1,
                                             sversion.Version); //显示升级失败
                LoggingService.Error(sversion.Version + "  用户取消了文件下载");
                return;            //当前文件下载完毕终止线程
            }
            if (e.Error != null) {
                if (this.IsHandleCreated)
                    this.DownloadView.Invoke(this.refreshimg, this.allDownFile.Count - this.remainDownFile.Count, 1,
                                             sversion.Version);//显示升级失败
                LoggingService.Error(sversion.Version + "  文件下载出现异常：", e.Error);
                // Retry sets downSign while the package is still at the head of remainDownFile, so
                // StartUpdate downloads it again; Cancel exits the application.
                if (DialogResult.Retry == System.Windows.Forms.MessageBox.Show(this, "更新失败，是否需要重新进行更新?", "更新下载", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error)) {
                    this.downSign.Set();
                }
                else {
                    Application.Exit();                                                                                     //退出
                }
                return;                                      //此处出错，重试一次下载，重试下载失败，退出下载
            }
            if (this.IsHandleCreated)
                this.DownloadView.Invoke(this.refreshDownload, this.allDownFile.Count - this.remainDownFile.Count, 1,
                                         "正在更新...");         //显示文件正在更新
            string saveUpdatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update");
            if (!Directory.Exists(saveUpdatePath)) {
                MessageBox.Show(sversion.Version + "   未找到下载更新文件");
            }
            bool isCheck = false;                                      //Md5检查通过不通过
            // Every file in the update folder is scanned; only the one whose name equals
            // sversion.FileName and whose extension contains "zip" is MD5-checked.
            String[] filesName = Directory.GetFiles(saveUpdatePath);   //获取更新文件夹下面的文件名获取
            foreach (string str in filesName) {
                string extension = str.Substring(str.LastIndexOf(".") + 1);      //获取文件后缀名
                // Splits on both a backslash and the platform separator, so the last segment is
                // the bare file name whichever separator the path uses.
                string[] strExt = str.Split((@"\" + Path.DirectorySeparatorChar).ToCharArray());
                string strFileName = string.Empty;
                if (strExt.Length > 0) {
                    strFileName = strExt[strExt.Length - 1];
                }
                if (strFileName.Equals(sversion.FileName) && extension.ToLower().IndexOf("zip") > -1) {
                    String downLoadFileMD5 = IOHelper.GetFileMD5(str);                             //获取下载文件的MD5值
                    // MD5 strings are compared ignoring case, so upper- and lower-case hex digests
                    // both match.
                    if (downLoadFileMD5.Equals(sversion.FileMD5, StringComparison.CurrentCultureIgnoreCase)) //下载文件正确
                        isCheck = true;
                    else {
                        LoggingService.Error(sversion.Version + "   下载完成一个文件:" + sversion.FileName + "对比文件MD5值出现错误");
                    }
                }
            }
            if (isCheck) {
                // Extraction runs only after the MD5 check passes; its boolean result decides
                // between installing and asking the user.
                if (ZipFile.GetFile(saveUpdatePath)) //使用三方插件解压文件
                {
                    this.RunUpdate(sversion);
                }
                else {
                    // If extraction fails and the user picks Retry, the package stays queued and
                    // downSign below restarts it; Cancel exits.
                    if (DialogResult.Cancel == System.Windows.Forms.MessageBox.Show(this, "安装更新失败，是否需要重新进行安装更新?", "安装更新", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error)) {
                        Application.Exit();
                    }
                }
                // Set on every path that reaches here, whether RunUpdate succeeded or not; whether
                // the loop advances depends only on whether RunUpdate removed the package.
                this.downSign.Set();
                return;
            }
            // Reached when no matching zip passed the MD5 check; the user is told the file is
            // damaged and the application exits.
            MessageBox.Show(this, "更新文件被损坏,无法完成更新操作，详情请咨询：400-000-0001(客服一),400-000-0002(客服二),400-000-0003(客服三)", "更新下载", MessageBoxButtons.OK, MessageBoxIcon.None);
            Application.Exit();


        }

        /// <summary>
        /// 每个文件正则下载完触发该函数
        /// 当下载过程中百分比发生变化触发该委托
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void DownloadProgressChanged(object obj, DownloadProgressChangedEventArgs e) {

            // Throttles UI calls: with a last value of 41, an event at 41 is skipped and one at 42
            // updates the row.
            if (this.downloadedPercentage + 1 <= e.ProgressPercentage)
                if (this.IsHandleCreated)
                    this.DownloadView.Invoke(this.refreshDownload, this.allDownFile.Count - this.remainDownFile.Count, 1,
                                         string.Format("已下载:{0}%", e.ProgressPercentage));       //显示下载进度
            this.downloadedPercentage = e.ProgressPercentage;
        }

        /// <summary>
        /// 执行文件更新过程
        /// 启动安装程序并等待其结束，再校验本地记录的主版本号是否与更新版本一致
        /// </summary>
        /// <param name="sversion"></param>
        private void RunUpdate(PersonalVersionModule sversion) {
            // The installer name is the package name up to its last dot. FileName must contain a
            // dot; with no dot, Substring(0, -1) throws.
            int _length = sversion.FileName.LastIndexOf(".");//10.15更新修改如果文件包含.exe结尾，会导致setup.exe.exe不存在情况
            string _strFileName = sversion.FileName.Substring(0, _length);
            string SetupPath = Path.Combine(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update"), _strFileName), _strFileName + ".exe");
            string Setupconfig = _strFileName + ".exe";//setup.exe.config不进行设置

            string MainConfig = AppDomain.CurrentDomain.BaseDirectory;//程序根目录

            ProcessStartInfo app = new ProcessStartInfo();
            app.FileName = SetupPath;
            // The application root is the only argument, wrapped in quotes so a path with spaces
            // stays one argument.
            app.Arguments = String.Format("\"{0}\"", MainConfig);
            app.WindowStyle = ProcessWindowStyle.Hidden;
            // Blocks the completion-callback thread until the installer process exits, hidden from
            // the user.
            Process.Start(app).WaitForExit();

            // After the installer exits, any other process with the installer's name (e.g.
            // "setup") is still waited out through MonitorExecution before the version is checked.
            this.setupSign.Reset();
            Thread monitorthread = new Thread(this.MonitorExecution);
            monitorthread.Start(_strFileName);   //启动监控线程进程
            this.setupSign.WaitOne();
            List<VersionInfoModule> vilist = null;
            try {
                // The version is read back from local storage; only the first entry's VersionCode
                // counts, and it must equal sversion.Version exactly (case-sensitive).
                vilist = VersionImpl.GetVersions(1);
            }
            catch (Exception exp) {
                LoggingService.Error(sversion.Version + "   RunUpdate方法中获取主版本信息时候出现错误" + exp);
            }
            if (vilist != null && vilist.Count > 0) {
                VersionInfoModule vi = vilist[0];
                if (!String.IsNullOrEmpty(vi.VersionCode) && vi.VersionCode.Equals(sversion.Version)) {
                    if (this.IsHandleCreated)
                        this.DownloadView.Invoke(this.refreshimg, this.allDownFile.Count - this.remainDownFile.Count, 2,
                                                 sversion.Version);//显示升级成功
                    // Removing the package is what advances the StartUpdate loop. The deleted
                    // update folder is recreated by StartUpdate before the next download.
                    this.remainDownFile.Remove(sversion);
                    string savePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update");
                    if (Directory.Exists(savePath))
                        Directory.Delete(savePath, true);       //删除临时文件夹
                }
                else {
                    if (this.IsHandleCreated)
                        this.DownloadView.Invoke(this.refreshimg,
                                                 this.allDownFile.Count - this.remainDownFile.Count, 1,
                                                 sversion.Version);      //显示升级失败
                    LoggingService.Error("校检安装是否成功时：" + sversion.Version + "   更新文件时版本号不匹配");
                    // On a mismatch, Retry leaves the package queued so it is downloaded and
                    // installed again; Cancel exits.
                    if (DialogResult.Cancel == System.Windows.Forms.MessageBox.Show(this, "更新失败，是否需要重新进行更新?", "更新下载", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error))
                        Application.Exit();
                }
            }
            else {
                LoggingService.Error(sversion.Version + "   更新文件时获取主版本号时错误");
                if (DialogResult.Cancel == System.Windows.Forms.MessageBox.Show(this, "更新失败，是否需要重新进行更新?", "更新下载", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error))
                    Application.Exit();
            }

        }

        /// <summary>
        /// 监控进程是否结束，调用每次升级程序线程sleep调用这个方法是为了能够改变界面显示
        /// </summary>
        /// <param name="o"></param>
        private void MonitorExecution(object o) {
            while (true) {
                // Matches processes by name without the .exe extension, polling every 100 ms until
                // none remain.
                Process[] localAll = Process.GetProcessesByName(o.ToString());
                if (localAll.Length <= 0)
                    break;
                LoggingService.Info(o.ToString() + "  执行更新程序正在更新ing....");
                Thread.Sleep(100);
            }
            LoggingService.Info(o.ToString() + " 执行更新程序更新完毕");
            // Releases RunUpdate's WaitOne on setupSign.
            this.setupSign.Set();
        }

        /// <summary>
        /// 刷新浏览(升级和更新过程中显示)
        /// </summary>
        /// <param name="index"></param>
        /// <param name="column"></param>
        /// <param name="text"></param>
        private void RefreshDownloadView(int index, int column, string text) {
            if (this.DownloadView.InvokeRequired) {
                this.refreshDownload.Invoke(index, column, text);
                return;
            }
            // Callers reach this through DownloadView.Invoke, so it runs on the UI thread; the
            // cell text is drawn in green.
            this.DownloadView.Items[index].SubItems[column].ForeColor = Color.FromArgb(51, 153, 0);
            this.DownloadView.Items[index].SubItems[column].Text = text;
        }

        /// <summary>
        /// 刷新浏览（升级已结束过程中）显示
        /// </summary>
        /// <param name="index"></param>
        /// <param name="imgindex"></param>
        /// <param name="attach"></param>
        private void RefreshimgView(int index, int imgindex, object attach) {
            if (this.DownloadView.InvokeRequired) {
                this.refreshimg.Invoke(index, imgindex, attach);
                return;
            }
            // Image index 2 is the success icon and selects the success text; any other index (the
            // callers pass 1, the failure icon) gives the failure text.
            string templateMsg = imgindex == 2 ? "  {0}版本升级成功！" : "  {0}版本升级失败！";
            ListViewItem li = new ListViewItem(string.Format(templateMsg, attach), imgindex);
            li.SubItems.Add(string.Empty);
            // Replaces the whole row, so the second column is cleared to an empty string.
            this.DownloadView.Items[index] = li;
        }


        #region 外部变更为自动升级配置宝年需要(打包升级插件需要,正常情况下请勿乱动,有变更TECH-SUPPORT-GROUP获取批准)

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // components owns the ImageList created in InitializeComponent, so disposing it also
            // releases the icons.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化界面插件
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (DownLoadUpdateClient));
            this.DownloadView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ImgListView = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // DownloadView
            // 
            this.DownloadView.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.DownloadView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DownloadView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1, 
            this.columnHeader2});
            this.DownloadView.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.DownloadView.ForeColor = Color.FromArgb(51, 51, 51);
            this.DownloadView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.DownloadView.LabelWrap = false;
            this.DownloadView.LargeImageList = this.ImgListView;
            this.DownloadView.Location = new System.Drawing.Point(16, 79);
            this.DownloadView.MultiSelect = false;
            this.DownloadView.Name = "DownloadView";
            this.DownloadView.ShowGroups = false;
            this.DownloadView.Size = new System.Drawing.Size(381, 89);
            this.DownloadView.SmallImageList = this.ImgListView;
            this.DownloadView.StateImageList = this.ImgListView;
            this.DownloadView.TabIndex = 7;
            this.DownloadView.UseCompatibleStateImageBehavior = false;
            this.DownloadView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 100;
            // 
            // ImgListView
            // 
            this.ImgListView.ImageStream = ((ImageListStreamer) (resources.GetObject("ImgListView.ImageStream")));
            this.ImgListView.TransparentColor = Color.White;
            this.ImgListView.Images.SetKeyName(0, "升级或更新中.png");
            this.ImgListView.Images.SetKeyName(1, "失败.png");
            this.ImgListView.Images.SetKeyName(2, "成功.png");
            // 
            // DownLoadUpdateClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(409, 198);
            this.ControlBox = false;
            this.Controls.Add(this.DownloadView);
            this.DoubleBuffered = true;
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.MaximumSize = new Size(417, 224);
            this.MinimumSize = new Size(417, 224);
            this.Name = "DownLoadUpdateClient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "专线宝系统-在线升级";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DownLoadUpdateClient_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
