/*
 * Builds the main window from Menu\menu.xml. The constructor loads the XML, fills the top menu
 * strip from its topMenu section and the tab strip from its tabPage section, and drops entries the
 * user lacks permission for; it then fills the status labels in the bottom panel. Each menu item
 * and tab carries a tag object. A click or tab selection later calls, by reflection, the method on
 * MenuAction or TabPageAction whose name is the item's openType. On load the form maximises, hooks
 * the heartbeat callbacks and starts ConnectTest, and heartbeat failures or a confirmed close end
 * the process with Environment.Exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    public class FrmMain : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStripTop;
        private System.Windows.Forms.Panel pnlBottom;
        private TaldaNia.LeasedLine.WinForm.Controls.TabControlEx tabControlEx;
        private System.Windows.Forms.Label lblServiceInfo;
        private System.Windows.Forms.Label lblUserInfo;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Static, so it is shared by every FrmMain; once setForceExit sets it, nothing in this
        /// class clears it.
        /// </summary>
        private static bool ForceExit = false;

        /// <summary>
        /// Permission checker consulted for each id segment in LoadMenu, childMenu and loadTabPage.
        /// </summary>
        ICheckPermissions right = new CheckPermissions();
        /// <summary>
        /// Holds the last tab whose selection tabControlEx_Selecting cancelled; it is only assigned
        /// there.
        /// </summary>
        TabPage tempClickTabPage = new TabPage();
        public FrmMain()
        {
            // Must run first, because LoadMenu and loadTabPage add items to menuStripTop and
            // tabControlEx, which are created here.
            InitializeComponent();

            ///加载顶部菜单Menu.xml
            xmlDoc = XDocument.Load(StringExtensions.MapPath("Menu\\menu.xml"));
            // xmlDoc has to be loaded before this call, since LoadMenu and loadTabPage both read
            // it; if the root lacks a topMenu or tabPage element, nodeList throws and the form is
            // not built.
            LoadMenu();
            loadTabPage();
            #region 设置window应用程序的状态
            //设置window应用程序的状态
            AppContext.AppStatu = true;
            #endregion

            // Reads AppContext.User, so a logged-in user must exist before the form is
            // constructed.
            InitMainInfo();

            // Applies the same "$this.Icon" resource that InitializeComponent already set.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        }

        #region 框架初始化窗体加载方法
        /// <summary>
        /// Wired to Load in InitializeComponent. The handlers are attached before ConnectTest.Start
        /// so that the callbacks it raises reach this form.
        /// </summary>
        private void FrmIndex_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            ConnectTest.DoBusinessHeartMethod += CheckNetBusinessHeartBeat;
            ConnectTest.DoVersionTestMethod += CheckNetVersionHeartBeat;
            //启动本地心跳
            ConnectTest.Start();
            //2014-06-23 加载设置向导
            if (AppContext.User.IsAdmin == UserIsAdmin.Administrator && AppContext.GuideFinished == Corporation.GuideStatus.UnFinished) 
            {
                // The setup guide opens only for an administrator whose guide is unfinished. Any
                // failure is caught and logged at debug level, so login continues: a missing DLL,
                // an unknown type (CreateInstance then gets null) or a type that is not a Form.
                try
                {
                    string path = Directory.GetCurrentDirectory();
                    // Resolved against the process's current directory, not the executable's
                    // folder.
                    Assembly asy = Assembly.LoadFrom(path + "\\Plugins\\TaldaNia.LeasedLine.WinForm.Help.dll");
                    Type frm = asy.GetType("TaldaNia.LeasedLine.WinForm.Help.FrmGuideLoader");
                    Form openFrm = Activator.CreateInstance(frm) as Form;
                    if (openFrm == null)
                    {
                        throw new ArgumentException("打开设置向导失败！");
                    }
                    // Blocks the Load handler until the guide dialog closes.
                    openFrm.ShowDialog();
                    LoggingService.Debug("此次登录需要打开设置向导，打开成功。");
                }
                catch (Exception)
                {
                    LoggingService.Debug("此次登录需要打开设置向导，打开失败。");
                }
            }
        }
        #endregion

        #region 进入系统是加载右下角的信息
        /// <summary>
        ///加载右下角的信息
        /// </summary>
        private void InitMainInfo()
        {
            // With a blank CorporationName the bracketed company part is replaced below, e.g. ""
            // gives just "用户:" plus the employee name.
            this.lblUserInfo.Text = string.Format("【{0}】  用户:{1}", AppContext.User.CorporationName, AppContext.User.EmployeeName);
            if (string.IsNullOrWhiteSpace(AppContext.User.CorporationName))
            {
                this.lblUserInfo.Text = string.Format("用户:{0}", AppContext.User.EmployeeName);
            }
            this.lblServiceInfo.Text = string.Format("联系方式：{0}  公司网址：{1}", "13800000001(经理甲),13800000002(经理乙),13800000003(经理丙)", "http://www.vendor.example/");
        }
        #endregion

        #region 维持心跳机制
        /// <summary>
        /// 检查网络是否正常.
        /// </summary>
        public void CheckNetBusinessHeartBeat(object message, object attachment)
        {
            // Messages that are not a HeartBeatResponse are ignored, as are Successful and any
            // state not listed. Each failure state shows its tip through Invoke on the form's
            // thread and then ends the whole process.
            var mes = message as HeartBeatResponse;
            if (mes != null)
            {
                switch (mes.State)
                {
                    case ResultCode.Successful:
                        return;
                    case ResultCode.OutTime:
                        Invoke(new Action(() =>
                        {
                            MessageLanguage.ShowTips("System_Message_OutTime");
                            Environment.Exit(0);
                        }));

                        break;
                    case ResultCode.RepeatLogin:
                        Invoke(new Action(() =>
                        {
                            MessageLanguage.ShowTips("System_Message_RepeatLogin");
                            Environment.Exit(0);
                        }));

                        break;
                    case ResultCode.Failed:
                        Invoke(new Action(() =>
                        {
                            MessageLanguage.ShowTips("System_Message_ServerException");
                            Environment.Exit(0);
                        }));
                        break;
                }
            }
        }
        /// <summary>
        /// 检查版本是否更新.
        /// </summary>
        public void CheckNetVersionHeartBeat(object message, object attachment)
        {
            // Acts only when UpdateFlag is true. It shows the version tip, then lets
            // BootUpImpl.CheckVersion fill upaUrl by ref, and passes a non-empty result to
            // Splasher.ShowErrorMessage. Unlike the business heartbeat, the process is not exited
            // here.
            var mes = message as Business.UpdateService.DownLoadPersoVernReturn;
            if (mes != null)
            {
                if (mes.UpdateFlag)
                {
                    Invoke(new Action(() =>
                    {
                        MessageLanguage.ShowTips("System_Message_Version");
                        string upaUrl = "";
                        BusinessGate.IBootUp bootUpBiz = new BootUpImpl();
                        bootUpBiz.CheckVersion(ref upaUrl);
                        if (!string.IsNullOrEmpty(upaUrl))
                        {
                            Splasher.ShowErrorMessage(upaUrl);
                        }
                    }));
                }
            }
        }

        #endregion

        #region 加载顶部菜单方法

        public XDocument xmlDoc { get; set; }
        /// <summary>
        /// Returns the element children of the named element under the root. Elements() yields
        /// elements only, whereas childMenu walks Nodes(), which also yields comments and text.
        /// </summary>
        public IEnumerable<XElement> nodeList(string node)
        {
            IEnumerable<XElement> nodeList = xmlDoc.Root.Element(node).Elements();
            return nodeList;
        }
        /// <summary>
        /// 加载主窗体的菜单
        /// </summary>
        private void LoadMenu()
        {
            //加载菜单顶层
            IEnumerable<XElement> nodeList = this.nodeList("topMenu");
            foreach (var element in nodeList)
            {
                if (element.NodeType == XmlNodeType.Comment) continue;

                //设置菜单顶层
                ToolStripMenuItem tool_menu = new ToolStripMenuItem();
                // Name holds openType, which ToolMenu_Click later uses as the MenuAction method
                // name. The Tag holds dllName, which every child item inherits.
                tool_menu.Text = getAttribute(element.Attribute("text"));
                tool_menu.Name = getAttribute(element.Attribute("openType"));
                tool_menu.Tag = new Menu.MenuTagItem(getAttribute(element.Attribute("dllName")));

                string id = getAttribute(element.Attribute("id"));

                // The id is split on '/', and the item survives if at least one segment passes
                // ValidatePermissionMenun. For example, "101/102" with only 102 granted is kept,
                // and with neither granted it is skipped. A missing id always shows.
                if (!string.IsNullOrEmpty(id))
                {
                    string[] strs = id.Split('/');
                    int id_count = 0;
                    if (strs.Length > 0)
                    {
                        for (int i = 0; i < strs.Length; i++)
                        {
                            if (right.ValidatePermissionMenun(strs[i]))
                            {
                                id_count = id_count + 1; ;
                            }
                        }
                        if (id_count == 0) continue;
                    }

                }

                // Nodes() counts comments and text too, so an element holding only an XML comment
                // takes the submenu branch and gets no Click handler.
                if (element.Nodes().Count() > 0)////下面还存在
                {
                    childMenu(element, ref tool_menu);
                }
                else
                {
                    tool_menu.Click += ToolMenu_Click;
                }

                // Added whether or not it has children; only leaves are clickable.
                menuStripTop.Items.Add(tool_menu);

            }

        }

        /// <summary>
        /// 加载顶部菜单的自定义窗体方法
        /// </summary>
        /// <param name="menu">父级菜单.</param>
        public void childMenu(XElement node, ref ToolStripMenuItem menu)
        {
            // Recurses down the XML. Each child copies DllName from its parent's Tag, so the
            // parent's Tag must be a MenuTagItem. Child nodes must be elements or comments,
            // because any other node makes element null below.
            foreach (var ele in node.Nodes())
            {
                if (ele.NodeType == XmlNodeType.Comment) continue;
                XElement element = ele as XElement;
                string fromName = getAttribute(element.Attribute("frmName"));
                string tabpageKey = getAttribute(element.Attribute("TabPName"));
                string url = getAttribute(element.Attribute("url"));

                ToolStripMenuItem tool_child_one_menu = new ToolStripMenuItem();
                tool_child_one_menu.Text = getAttribute(element.Attribute("text"));
                tool_child_one_menu.Name = getAttribute(element.Attribute("openType"));
                // The four-argument form stores TabPName; ToolMenu_Click checks it to decide
                // whether MenuAction also gets the tab control.
                tool_child_one_menu.Tag = string.IsNullOrEmpty(tabpageKey) ? new Menu.MenuTagItem((menu.Tag as Menu.MenuTagItem).DllName, url, fromName) : new Menu.MenuTagItem((menu.Tag as Menu.MenuTagItem).DllName, url, fromName, tabpageKey);


                // Translation is a '|' list of hex codes. Each code is parsed base 16, and the
                // decimal string is turned into AllProcesses, then the service is asked whether
                // that process exists for the user's corporation. The item is dropped only when
                // every code is missing: "1A|1B" means 26 and 27, dropped if neither exists and
                // kept if either does. A non-hex code throws FormatException.
                string att = getAttribute(element.Attribute("Translation"));
                if (!string.IsNullOrEmpty(att))
                {
                    string[] strs = att.Split('|');
                    int id_count = 0;
                    if (strs.Length > 0)
                    {
                        foreach (string temp in strs)
                        {
                            if (!WCFServiceProxies.Build<IBll.IProcessSetBll>().ExistsProcess((TaldaNia.LeasedLine.Ent.AllProcesses)Enum.Parse(typeof(TaldaNia.LeasedLine.Ent.AllProcesses), Convert.ToInt32(temp, 16).ToString()), TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationID))
                            {
                                id_count = id_count + 1; ;
                            }
                        }
                        if (id_count == strs.Length) continue;
                    }

                }

                // Same any-segment permission rule as the top level.
                string id = getAttribute(element.Attribute("id"));

                if (!string.IsNullOrEmpty(id))
                {
                    string[] strs = id.Split('/');
                    int id_count = 0;
                    if (strs.Length > 0)
                    {
                        for (int i = 0; i < strs.Length; i++)
                        {
                            if (right.ValidatePermissionMenun(strs[i]))
                            {
                                id_count = id_count + 1; ;
                            }
                        }
                        if (id_count == 0) continue;
                    }

                }


                 
                //2014-06-23 加增引导（Guide）的设置向导。
                if (fromName != "FrmGuideLoader" || AppContext.User.IsAdmin != UserIsAdmin.Normal)
                {
                    // Every item is added except the guide entry (frmName "FrmGuideLoader"), which
                    // is hidden only from Normal users. Its children are built after it is added.
                    menu.DropDownItems.Add(tool_child_one_menu);

                    if (element.Nodes().Count() > 0)////下面还存在
                    {
                        childMenu(element, ref tool_child_one_menu);
                    }
                    else
                    {
                        tool_child_one_menu.Click += ToolMenu_Click;
                    }
                }
            }
        }

        /// <summary>
        /// Each tabPage element becomes a tab keyed by TabPName. Its imageName must match a key in
        /// imageList, and its tag stores dllName and openType. Only the first tab that passes the
        /// permission check is loaded straight away; the others load when selected.
        /// </summary>
        public void loadTabPage()
        {
            IEnumerable<XElement> nodeList = this.nodeList("tabPage");
            bool first = true;
            foreach (var element in nodeList)
            {
                if (element.NodeType == XmlNodeType.Comment) continue;

                string text = getAttribute(element.Attribute("text"));
                string imageName = getAttribute(element.Attribute("imageName"));
                string name = getAttribute(element.Attribute("TabPName"));
                string dllname = getAttribute(element.Attribute("dllName"));
                string opentype = getAttribute(element.Attribute("openType"));
                string id = getAttribute(element.Attribute("id"));
                // getAttribute never returns null, so Split is safe here. A multi-segment id needs
                // any one granted segment, a single id must itself be granted, and an empty id
                // always shows.
                string[] strs = id.Split('/');
                int id_count = 0;
                if (strs.Length > 1)
                {
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (right.ValidatePermissionMenun(strs[i]))
                        {
                            id_count = id_count + 1; ;
                        }
                    }
                    if (id_count == 0) continue;
                }

                else if (!string.IsNullOrEmpty(id) && !right.ValidatePermissionMenun(id)) continue;

               

                this.tabControlEx.TabPages.Add(name, text, imageName);

                this.tabControlEx.TabPages[name].Tag = new TaldaNia.LeasedLine.WinForm.Launcher.Menu.tabpageTag { NamespanceUrl = dllname, OpenType = opentype };

                if (first)
                {
                    tabPageLoad(this.tabControlEx.TabPages[name], opentype);
                    first = false;
                }
            }

            // Hooked after the loop, so only later selections go through tabControlEx_Selecting.
            this.tabControlEx.Selecting += new TabControlCancelEventHandler(this.tabControlEx_Selecting);
        }

        /// <summary>
        /// Loads the selected page. For any openType other than "OldForm" it then cancels the
        /// selection and remembers the page in tempClickTabPage. The Tag must be a tabpageTag,
        /// which loadTabPage sets on every tab it adds.
        /// </summary>
        private void tabControlEx_Selecting(object sender, TabControlCancelEventArgs e)
        {
            TabControl tab = (TabControl)sender;
            TabPage page = tab.SelectedTab;
            string opentype = (page.Tag as TaldaNia.LeasedLine.WinForm.Launcher.Menu.tabpageTag).OpenType;
            tabPageLoad(page, opentype);

            //这个if是为了解决菜单中TabControl选中所发生的重载问题
            if (opentype != "OldForm")
            {
                this.tempClickTabPage = page;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// openType is also a public method name on TabPageAction, invoked with no arguments.
        /// "OldForm" uses the constructor without CurrentForm. An unknown name makes GetMethod
        /// return null, so the Invoke call throws.
        /// </summary>
        public void tabPageLoad(TabPage tabPage, string openType)
        {
            var obj = openType == "OldForm" ? new Menu.TabPageAction(tabPage) : new Menu.TabPageAction(tabPage, CurrentForm);
            Type t = obj.GetType();
            MethodInfo objInfo = t.GetMethod(openType);
            objInfo.Invoke(obj, null);

        }

        /// <summary>
        /// Returns an empty string for a missing attribute, so callers can use IsNullOrEmpty and
        /// Split without null checks.
        /// </summary>
        public string getAttribute(XAttribute attribute)
        {
            string val = string.Empty;
            if (attribute != null)
            {
                val = attribute.Value;
            }
            return val;
        }

        /// <summary>
        /// Passed to TabPageAction for tabs whose openType is not "OldForm"; this class never
        /// assigns it.
        /// </summary>
        public Form CurrentForm { get; set; }
        /// <summary>
        /// 点击子菜单事件.
        /// </summary>
        public void ToolMenu_Click(object sender, EventArgs e)
        {
            // The item's Name (openType) picks the MenuAction method by reflection. Items with a
            // TabPName also hand over tabControlEx.
            Menu.MenuTagItem mt = (sender as ToolStripMenuItem).Tag as Menu.MenuTagItem;
            ToolStripMenuItem tool_menu = sender as ToolStripMenuItem;
            var obj = string.IsNullOrEmpty(mt.TabPName) ? new Menu.MenuAction(tool_menu) : new Menu.MenuAction(tool_menu, this.tabControlEx);
            Type t = obj.GetType();
            MethodInfo objInfo = t.GetMethod(tool_menu.Name);
            objInfo.Invoke(obj, null);
        }

        #endregion

        public static FrmMain Instance { get { return Singleton<FrmMain>.GetInstance(); } }

        /// <summary>
        /// 设置强制退出
        /// </summary>
        public  void setForceExit()
        {
            // Makes FrmMain_FormClosing return at once, so the form closes with no confirmation,
            // sync or log.
            ForceExit = true;
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Retry dialog result bypasses the prompt too.
            if (ForceExit || this.DialogResult == DialogResult.Retry)
            {
                return;
            }

            DialogResult result = MessageLanguage.ShowConfirmOKCancel("System_Exit");

            if (result == DialogResult.OK)
            {
                //同步数据
                FrmShowTip syncFRM = new FrmShowTip();
                // A failed sync only shows a message box; the system log is still written and the
                // process still exits.
                if (syncFRM.ShowDialog() != DialogResult.OK)
                {
                    System.Windows.Forms.MessageBox.Show("同步本地数据失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                UpdateSystemLog.AddSystemLog();
                // Ends the process from inside FormClosing, so the normal close sequence never
                // finishes.
                System.Environment.Exit(0);
            }
            else
            {
                // Cancelling keeps the main window open.
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires FormClosing and Load, and its imageList keys are the
        /// image names that loadTabPage passes to TabPages.Add.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblServiceInfo = new System.Windows.Forms.Label();
            this.lblUserInfo = new System.Windows.Forms.Label();
            this.menuStripTop = new System.Windows.Forms.MenuStrip();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControlEx = new TaldaNia.LeasedLine.WinForm.Controls.TabControlEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBottom.Controls.Add(this.lblServiceInfo);
            this.pnlBottom.Controls.Add(this.lblUserInfo);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 713);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1018, 30);
            this.pnlBottom.TabIndex = 3;
            // 
            // lblServiceInfo
            // 
            this.lblServiceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblServiceInfo.AutoSize = true;
            this.lblServiceInfo.ForeColor = System.Drawing.Color.Blue;
            this.lblServiceInfo.Location = new System.Drawing.Point(381, 8);
            this.lblServiceInfo.Name = "lblServiceInfo";
            this.lblServiceInfo.Size = new System.Drawing.Size(629, 12);
            this.lblServiceInfo.TabIndex = 1;
            this.lblServiceInfo.Text = "联系方式：13800000001(经理甲),13800000002(经理乙),13800000003(经理丙)  公司网址：http://www.vendor.example/";
            this.lblServiceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserInfo
            // 
            this.lblUserInfo.AutoSize = true;
            this.lblUserInfo.Location = new System.Drawing.Point(6, 8);
            this.lblUserInfo.Name = "lblUserInfo";
            this.lblUserInfo.Size = new System.Drawing.Size(143, 12);
            this.lblUserInfo.TabIndex = 0;
            this.lblUserInfo.Text = "【示例公司】 用户：示例用户";
            // 
            // menuStripTop
            // 
            this.menuStripTop.Location = new System.Drawing.Point(0, 0);
            this.menuStripTop.Name = "menuStripTop";
            this.menuStripTop.Padding = new System.Windows.Forms.Padding(10, 2, 0, 2);
            this.menuStripTop.Size = new System.Drawing.Size(1018, 24);
            this.menuStripTop.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "运单管理.png");
            this.imageList.Images.SetKeyName(1, "配载管理.png");
            this.imageList.Images.SetKeyName(2, "货物跟踪.png");
            this.imageList.Images.SetKeyName(3, "回单管理.png");
            this.imageList.Images.SetKeyName(4, "库存管理.png");
            this.imageList.Images.SetKeyName(5, "财务管理.png");
            this.imageList.Images.SetKeyName(6, "发送短信.png");
            this.imageList.Images.SetKeyName(7, "及时通讯.png");
            this.imageList.Images.SetKeyName(8, "统计报表.png");
            // 
            // tabControlEx
            // 
            this.tabControlEx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlEx.HoveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(113)))), ((int)(((byte)(144)))));
            this.tabControlEx.HoveForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlEx.ImageList = this.imageList;
            this.tabControlEx.ItemSize = new System.Drawing.Size(103, 36);
            this.tabControlEx.Location = new System.Drawing.Point(0, 24);
            this.tabControlEx.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlEx.Name = "tabControlEx";
            this.tabControlEx.Padding = new System.Drawing.Point(0, 0);
            this.tabControlEx.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(113)))), ((int)(((byte)(144)))));
            this.tabControlEx.SelectedIndex = 0;
            this.tabControlEx.SelectForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlEx.Size = new System.Drawing.Size(1018, 689);
            this.tabControlEx.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlEx.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(987, -29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 26);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 743);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tabControlEx);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.menuStripTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripTop;
            this.Name = "FrmMain";
            this.Text = "专线宝系统---示例软件精心打造开发";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmIndex_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
