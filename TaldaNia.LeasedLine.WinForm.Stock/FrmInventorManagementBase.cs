using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Stock
{
    /// <summary>
    /// 库存管理主界面（主窗体的库存选项卡）：共用的网点、站点下拉框，以及配载出库、中转出库、托运单打包三个页
    /// </summary>
    public class FrmInventorManagementBase : FormBase
    {
        /// <summary>
        /// The getter creates a new form only when none exists or the last one was disposed. The
        /// constructor also assigns _instance, so the most recently constructed form becomes the
        /// instance.
        /// </summary>
        private static FrmInventorManagementBase _instance;

        /// <summary>
        /// 唯一实例（主窗体的选项卡创建的那个）
        /// </summary>
        public static FrmInventorManagementBase Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new FrmInventorManagementBase();
                return _instance;
            }
        }

        private Label lblNetworks;
        private ComboBox networks;
        private Label lblSites;
        private ComboBox sites;
        private TabControl tabControl1;
        private TabPage tabStowageRelease;
        private TabPage tabTransit;
        private TabPage tabPackage;
        private Label lblSN;
        private TextBox txtSN;
        private ButtonX btnPackage;

        /// <summary>
        /// 当前页挂在下拉框上的网点切换事件
        /// </summary>
        private EventHandler currentBranchChanged;

        /// <summary>
        /// 各页窗体最近一次的 BindDrop，切回该页时重做
        /// </summary>
        private Dictionary<object, Action> binds = new Dictionary<object, Action>();

        /// <summary>
        /// 公司的全部网点和站点
        /// </summary>
        private IList<BranchInfo> _AllSites;

        /// <summary>
        /// 公司的全部网点和站点
        /// </summary>
        public IEnumerable<BranchInfo> AllSites
        {
            get
            {
                // Loaded once per form instance and never refreshed while it lives. A null reply
                // becomes an empty array so the Where filters below cannot throw.
                if (_AllSites == null)
                    _AllSites = WCFServiceProxies.Build<IBranchInfoBll>().GetBranchInfosByCorporationID(AppContext.User.CorporationID) ?? new BranchInfo[0];
                return _AllSites;
            }
        }

        /// <summary>
        /// 构造
        /// </summary>
        public FrmInventorManagementBase()
        {
            _instance = this;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblNetworks = new Label();
            this.networks = new ComboBox();
            this.lblSites = new Label();
            this.sites = new ComboBox();
            this.tabControl1 = new TabControl();
            this.tabStowageRelease = new TabPage();
            this.tabTransit = new TabPage();
            this.tabPackage = new TabPage();
            this.lblSN = new Label();
            this.txtSN = new TextBox();
            this.btnPackage = new ButtonX();

            this.lblNetworks.Text = "网点：";
            this.lblNetworks.AutoSize = true;
            this.lblNetworks.Location = new System.Drawing.Point(10, 12);
            this.networks.Name = "networks";
            this.networks.DropDownStyle = ComboBoxStyle.DropDownList;
            this.networks.Location = new System.Drawing.Point(55, 8);
            this.networks.Size = new System.Drawing.Size(150, 20);
            this.lblSites.Text = "站点：";
            this.lblSites.AutoSize = true;
            this.lblSites.Location = new System.Drawing.Point(220, 12);
            this.sites.Name = "sites";
            this.sites.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sites.Location = new System.Drawing.Point(265, 8);
            this.sites.Size = new System.Drawing.Size(150, 20);

            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Location = new System.Drawing.Point(0, 36);
            this.tabControl1.Size = new System.Drawing.Size(1000, 564);
            this.tabStowageRelease.Name = "tabStowageRelease";
            this.tabStowageRelease.Text = "配载出库";
            this.tabTransit.Name = "tabTransit";
            this.tabTransit.Text = "中转出库";
            this.tabPackage.Name = "tabPackage";
            this.tabPackage.Text = "托运单打包";
            this.tabControl1.TabPages.Add(this.tabStowageRelease);
            this.tabControl1.TabPages.Add(this.tabTransit);
            this.tabControl1.TabPages.Add(this.tabPackage);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

            this.lblSN.Text = "托运单号：";
            this.lblSN.AutoSize = true;
            this.lblSN.Location = new System.Drawing.Point(10, 14);
            this.txtSN.Name = "txtSN";
            this.txtSN.Location = new System.Drawing.Point(80, 10);
            this.txtSN.Size = new System.Drawing.Size(150, 21);
            this.btnPackage.Name = "btnPackage";
            this.btnPackage.Text = "打包拆包";
            this.btnPackage.Location = new System.Drawing.Point(240, 9);
            this.btnPackage.Click += new EventHandler(this.btnPackage_Click);
            this.tabPackage.Controls.Add(this.lblSN);
            this.tabPackage.Controls.Add(this.txtSN);
            this.tabPackage.Controls.Add(this.btnPackage);

            this.Name = "FrmInventorManagementBase";
            this.Text = "库存管理";
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.lblNetworks);
            this.Controls.Add(this.networks);
            this.Controls.Add(this.lblSites);
            this.Controls.Add(this.sites);
            this.Controls.Add(this.tabControl1);
            this.networks.SelectedIndexChanged += new EventHandler(this.networks_SelectedIndexChanged);
            this.Load += new EventHandler(this.FrmInventorManagementBase_Load);
        }

        private void FrmInventorManagementBase_Load(object sender, EventArgs e)
        {
            this.ShowPage(this.tabControl1.SelectedTab);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ShowPage(this.tabControl1.SelectedTab);
        }

        /// <summary>
        /// 第一次选中页时把该页的窗体放进去；窗体加载完数据后调用 BindDrop 挂上网点切换事件
        /// </summary>
        private void ShowPage(TabPage page)
        {
            // The package page has no embedded form and disables both dropdowns. A null page
            // leaves them enabled.
            if (page == null || page == this.tabPackage)
            {
                this.networks.Enabled = this.sites.Enabled = page != this.tabPackage;
                return;
            }
            this.networks.Enabled = this.sites.Enabled = true;
            // Rebinding looks up the first child control, i.e. the embedded form. It only works if
            // that form is the Target of the handler it passed to BindDrop; otherwise the
            // dropdowns keep the last page's binding.
            if (page.Controls.Count > 0)
            {
                // 已载入的页：把下拉框重新挂到该页
                Action rebind;
                if (this.binds.TryGetValue(page.Controls[0], out rebind))
                    rebind();
                return;
            }
            // Page forms are created on first selection only. TopLevel must be false before the
            // form is added to a control, because WinForms refuses to parent a top-level form.
            Form f = page == this.tabStowageRelease ? (Form)new FrmStowageRelease() : new FrmTransit();
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            page.Controls.Add(f);
            f.Show();
        }

        /// <summary>
        /// 打开托运单打包
        /// </summary>
        private void btnPackage_Click(object sender, EventArgs e)
        {
            if (this.txtSN.Text.Trim() == "")
            {
                MessageBox.Show("请输入托运单号");
                return;
            }
            FrmConsignmentToPackage f = new FrmConsignmentToPackage(this.txtSN.Text.Trim());
            f.ShowDialog();
        }

        /// <summary>
        /// 绑定网点、站点下拉框，并把 branchChanged 挂到下拉框上，随即调用一次
        /// </summary>
        /// <param name="onlyBranch">true：只选网点（branchChanged 挂在网点下拉框上，站点下拉框隐藏）；false：先选网点再选站点（挂在站点下拉框上）</param>
        /// <param name="branchChanged">网点切换事件，sender 为挂上的下拉框，其 SelectedValue 为网点ID</param>
        /// <param name="allBranch">网点下拉框是否带"全部"（Guid.Empty）</param>
        public void BindDrop(bool onlyBranch, EventHandler branchChanged, bool allBranch)
        {
            // The previous page's handler is removed from both dropdowns, so only the visible page
            // reacts to a change.
            if (this.currentBranchChanged != null)
            {
                this.networks.SelectedIndexChanged -= this.currentBranchChanged;
                this.sites.SelectedIndexChanged -= this.currentBranchChanged;
            }
            this.currentBranchChanged = null;
            // A static handler has no Target and so is not stored for rebinding.
            if (branchChanged.Target != null)
                this.binds[branchChanged.Target] = () => this.BindDrop(onlyBranch, branchChanged, allBranch);

            // The network chosen earlier is kept across rebinding if it is still in the new list,
            // e.g. when switching pages.
            object selected = this.networks.SelectedValue;
            List<BranchInfo> list = new List<BranchInfo>();
            if (allBranch)
                list.Add(new BranchInfo() { ID = Guid.Empty, Name = "全部" });
            // Networks are the entries without a parent (ParentId null or Guid.Empty).
            list.AddRange(this.AllSites.Where(x => x.ParentId == null || x.ParentId == Guid.Empty));
            this.networks.DisplayMember = "Name";
            this.networks.ValueMember = "ID";
            this.networks.DataSource = list;
            if (selected != null && list.Any(x => x.ID.Equals(selected)))
                this.networks.SelectedValue = selected;
            this.BindSites();

            this.lblSites.Visible = this.sites.Visible = !onlyBranch;
            // The handler is attached only after the data sources are replaced, so those
            // replacements do not fire it. It is then invoked once by hand so the page loads data
            // for the current selection.
            ComboBox drop = onlyBranch ? this.networks : this.sites;
            this.currentBranchChanged = branchChanged;
            drop.SelectedIndexChanged += branchChanged;
            branchChanged(drop, EventArgs.Empty);
        }

        private void networks_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindSites();
        }

        /// <summary>
        /// 站点下拉框：所选网点下的站点，首项"全部"（Guid.Empty）
        /// </summary>
        private void BindSites()
        {
            // When no Guid is selected, Guid.Empty is used as the parent. The site list always
            // starts with "全部", so it is never empty.
            Guid parent = this.networks.SelectedValue is Guid ? (Guid)this.networks.SelectedValue : Guid.Empty;
            List<BranchInfo> list = new List<BranchInfo>();
            list.Add(new BranchInfo() { ID = Guid.Empty, Name = "全部" });
            list.AddRange(this.AllSites.Where(x => x.ParentId != null && x.ParentId == parent));
            this.sites.DisplayMember = "Name";
            this.sites.ValueMember = "ID";
            this.sites.DataSource = list;
        }
    }
}
