/*
 * Hosts a setup wizard in a borderless window, showing one page form at a time inside formPanel.
 * setPanelForm swaps pages: it reuses a cached page from a static dictionary keyed by page name,
 * refreshing it through its public refreshForm method, or builds a new one with getFormInstance.
 * It then embeds the page as a child control and gives it a back reference through Tag. Loading
 * shows the Welcome page first. On closing, an administrator's corporation may be marked as done
 * with the guide, and then the application either restarts, when hasProcessEdited is set, or
 * disposes every cached page and empties the cache.
 */
namespace TaldaNia.LeasedLine.WinForm.Help
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.Common;
    using TaldaNia.LeasedLine.Common.Log;
    using TaldaNia.LeasedLine.Ent;
    using TaldaNia.LeasedLine.IBll;
    using TaldaNia.LeasedLine.WinForm.Business;
    using AppContext = TaldaNia.LeasedLine.WinForm.Business.AppContext;

    public class FrmGuideLoader : Form
    {
        /// <summary>
        /// Static, so cached pages are shared by every loader instance and outlive a closed loader
        /// until FormClosing clears them; there is at most one entry per page name.
        /// </summary>
        private static IDictionary<string, Form> formContainer = new Dictionary<string, Form>();
        /// <summary>
        /// The loader itself, passed to each hosted page through Tag and moved by
        /// NowForm_LocationChanged.
        /// </summary>
        private Form me;
        private static ICorporationBll wcf;
        /// <summary>
        /// When true, closing the loader restarts the application instead of disposing the cached
        /// pages.
        /// </summary>
        public static bool hasProcessEdited = false;

        /// <summary>
        /// 获取当前窗体
        /// </summary>
        private Form NowForm { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGuideLoader()
        {
            InitializeComponent();
            me = this;
        }

        private void FrmGuideLoader_Load(object sender, EventArgs e)
        {
            setPanelForm("FrmSetupGuideWelcome");
        }

        /// <summary>     
        /// 如果formContainer里有这个窗体，直接打开；如果没有，新创建一个添加进容器
        /// </summary>     
        /// <param name="formName">窗体名</param>  
        public void setPanelForm(string formName)
        {
            formPanel.Hide();
            // Clear only detaches the previous page; it is not disposed and stays in the cache.
            formPanel.Controls.Clear();

            Form form = null;

            // Iterates over a copy of the keys because the loop may reassign an entry, which would
            // invalidate an enumerator over the live key collection. Example: a second call with
            // FrmSetupGuideStep2 finds the key, rebuilds the page only if it was disposed, then
            // calls refreshForm so the reused page reloads.
            foreach (var item in new List<string>(formContainer.Keys))
            {
                if (item == formName)
                {
                    form = formContainer[formName];
                    if (form.IsDisposed)
                    {
                        form = getFormInstance(formName);
                        formContainer[formName] = form;
                    }

                    Type t = form.GetType();
                    MethodInfo mi = t.GetMethod("refreshForm");
                    mi.Invoke(form, null);
                }
            }

            // No cached page matched, as on the first call for a name, so a new one is created and
            // cached.
            if (form == null)
            {
                form = getFormInstance(formName);
                formContainer.Add(formName, form);
            }
            // A Form must stop being top-level before it can be added to a panel's Controls.
            form.TopLevel = false;
            form.Tag = me;
            NowForm = form;
            formPanel.Controls.Add(form);
            form.Show();
            formPanel.Show();

        }

        /// <summary>
        /// 窗体位置改变事件处理
        /// </summary>
        public void NowForm_LocationChanged(object sender, EventArgs e)
        {
            // Copies the hosted page's position onto the loader window.
            me.Location = NowForm.Location;
        }

        /// <summary>
        ///   创建制定窗体实例
        /// </summary>     
        /// <param name="formName">窗体名</param>   
        private Form getFormInstance(string formName)
        {
            switch (formName)
            {
                case "FrmSetupGuideWelcome":
                    return new FrmSetupGuideWelcome();
                case "FrmSetupGuideStep1_1":
                    return new FrmSetupGuideStep1_1();
                case "FrmSetupGuideStep2":
                    return new FrmSetupGuideStep2();
                case "FrmSetupGuideStep3":
                    return new FrmSetupGuideStep3();
                case "FrmSetupGuideStep4":
                    return new FrmSetupGuideStep4();
                case "FrmSetupGuideStep4_5":
                    return new FrmSetupGuideStep4_5();
                case "FrmSetupGuideStep5":
                    return new FrmSetupGuideStep5();
                case "FrmSetupGuideFinish":
                    return new FrmSetupGuideFinish();
                default:
                    // Any name not listed yields null.
                    return null;
            }
        }

        /// <summary>
        /// 关闭设置向导页面
        /// </summary>
        public void closeGuide()
        {
            this.Close();
        }

        /// <summary>
        /// 窗口关闭事件处理函数
        /// </summary>
        private void FrmGuideLoader_FormClosing(object sender, FormClosingEventArgs e)
        {
            //设置缓存公共设置向导完成状态
            if (AppContext.User.IsAdmin == UserIsAdmin.Yes && AppContext.GuideFinished == Corporation.GuideStatus.ProcessNotXmlSet)
            {
                // Runs only for an administrator while the guide status is ProcessNotXmlSet; a
                // service failure is only logged and does not stop the window from closing.
                try
                {
                    wcf = WCFServiceProxies.Build<ICorporationBll>();
                    wcf.SetGuideFinishedByCorporationID(AppContext.User.CorporationID);
                    LoggingService.Debug("设置公司向导完成状态成功！下次管理员登录将不再显示设置向导。");
                }
                catch (Exception ex)
                {
                    LoggingService.Error("设置公司向导完成状态失败！失败信息：" + ex.Message);
                }
            }

            if (hasProcessEdited)
            {
                IProcessSetBll wcfProSet = WCFServiceProxies.Build<IProcessSetBll>();
                // Looks up the main window by its Name; the result is null when that window is not
                // open.
                Form main = Application.OpenForms["FrmMain"];
                if (main != null)
                {
                    Type t = main.GetType();
                    MethodInfo mi = t.GetMethod("setForceExit");
                    mi.Invoke(main, null);
                    // Invoke runs the restart synchronously on the main window's UI thread, after
                    // setForceExit has been called on that window through reflection.
                    main.Invoke(new Action(() =>
                    {
                        MessageBox.Show("您已修改过流程设置，专线宝即将重启。");
                        wcfProSet.CloseAllUserByCorporationID(AppContext.User.CorporationID);
                        Process.Start(Application.ExecutablePath);
                        System.Environment.Exit(0);
                    }));
                }
                else
                {
                    MessageBox.Show("您已修改过流程设置，专线宝即将重启。");
                    wcfProSet.CloseAllUserByCorporationID(AppContext.User.CorporationID);
                    Process.Start(Application.ExecutablePath);
                    // The order is: notify the user, call CloseAllUserByCorporationID for the
                    // corporation, launch a new instance, then end this process.
                    System.Environment.Exit(0);
                }
            }
            else
            {
                // Without a restart, every cached page that is still alive is disposed and the
                // cache emptied, so the next loader builds fresh pages.
                foreach (Form _item in formContainer.Values)
                {
                    if (!_item.IsDisposed)
                    {
                        _item.Dispose();
                    }
                }
                formContainer.Clear();
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel formPanel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGuideLoader));
            this.formPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // formPanel
            // 
            this.formPanel.Location = new System.Drawing.Point(0, 0);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(660, 440);
            this.formPanel.TabIndex = 0;
            // 
            // FrmGuideLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TaldaNia.LeasedLine.WinForm.Help.Properties.Resources.bg;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.formPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmGuideLoader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置向导";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGuideLoader_FormClosing);
            this.Load += new System.EventHandler(this.FrmGuideLoader_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
