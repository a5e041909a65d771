/*
 * Lets the user pick an account and tick its rights in a tree of checkboxes built at run time
 * inside a scrolling panel. The tree has root modules, their child modules, and each module's
 * operations laid out on the module's row. Each box's Name carries its parent's ID and its Tag
 * carries its own ID. The Set* methods push a tick down by matching names, and SyncParentBox
 * pushes it up by matching tags. Background workers fetch the modules and users, save, and load
 * one account's rights. guidSave (rights last loaded or saved) and CompareguidSave (operation IDs
 * ticked now) drive the unsaved-change prompts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Common.Extensions;

namespace TaldaNia.LeasedLine.WinForm.UserInfo
{
    public partial class FrmUserPopedom : EditFormBase
    {
        #region Propertities
        /// <summary>
        /// Both proxies are built once per form and used from worker threads in the DoWork
        /// handlers.
        /// </summary>
        private IRightMetaBll RightMetawcfService = WCFServiceProxies.Build<IRightMetaBll>();
        private IUserBll UserwcfService = WCFServiceProxies.Build<IUserBll>();
        /// <summary>
        /// Accounts bound to cboUserName; supplied by the caller or fetched in
        /// wdBackgroundWorker1_DoWork when empty.
        /// </summary>
        List<User> uall = new List<User>();
        /// <summary>
        /// Filled on a worker thread by wdBackgroundWorker3_DoWork and read on the UI thread in its
        /// completion handler to decide which boxes to tick.
        /// </summary>
        List<Guid> guid = new List<Guid>();
        /// <summary>
        /// The account whose rights are shown and saved; btnSave_Click writes its UserRights before
        /// sending it.
        /// </summary>
        User userm = new User();
        /// <summary>
        /// Account to select once the tree is loaded; Guid.Empty means select the first account.
        /// </summary>
        Guid preselectedID = Guid.Empty;
        /// <summary>
        /// 下拉列表选中项的ID
        /// </summary>
        Guid selectedID = Guid.Empty;
        /// <summary>
        /// Created here rather than by the designer, so it is sized in Load and added to Controls
        /// only after its boxes exist.
        /// </summary>
        Panel pl = new Panel();
        /// <summary>
        /// Operation IDs as last loaded from the server or last sent by Save; compared with
        /// CompareguidSave to detect unsaved edits.
        /// </summary>
        List<Guid> guidSave = new List<Guid>();
        /// <summary>
        /// Operation IDs whose boxes are ticked now, kept current by CheckedChanged_RightMeta as
        /// boxes change state.
        /// </summary>
        List<Guid> CompareguidSave = new List<Guid>();
        private bool smbool;
        /// <summary>
        /// Layout cursor shared by GetRightMeta, GetRightMeta2 and GetRightMeta(Guid); the order of
        /// those calls decides where each box lands.
        /// </summary>
        private int c_x { get; set; }
        private int c_y { get; set; }
        private int _width { get; set; }
        #endregion

        #region Constructor
        public FrmUserPopedom()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ulist fills the account list, so the worker skips fetching it; guids is the account to
        /// preselect.
        /// </summary>
        public FrmUserPopedom(List<User> ulist, Guid guids)
            : this()
        {
            uall = ulist;
            preselectedID = guids;
        }

        #endregion

        #region 方法
        /// <summary>
        /// The panel spans y 45 to 497 (45 + 452), which keeps it clear of the Save and Cancel
        /// buttons at y 515 in the 559-high client area.
        /// </summary>
        private void FrmUserPopedom_Load(object sender, EventArgs e)
        {           
            pl.AutoScroll=true;           
            pl.Location = new Point(12, 45);
            pl.Size = new Size(705, 452);
            pl.Name = "pnlUser";
            pl.BackColor = Color.White;
            pl.BorderStyle = BorderStyle.FixedSingle;
            // The tree and the account list load off the UI thread; boxes are built in the
            // completion handler.
            if (!wdBackgroundWorker1.IsBusy)
            {
                wdBackgroundWorker1.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }    
            
        }

        #region 按钮界面
        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no accounts or no selection there is no userm to save rights for.
            if (uall == null || uall.Count < 1 || cboUserName.SelectedValue == null)
            {
                MessageBox.Show("请选择账号！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // guidSave becomes the set being sent, so after Save the form counts as unchanged
                // against what is ticked.
                guidSave = new List<Guid>();
                int aa = pl.Controls.Count;
                IList<UserRight> ulist = new List<UserRight>();                
                for (int i = 0; i < aa; i++)
                {
                    // Every control in pl is a CheckBox. Every name has at least 13 characters,
                    // the length of "RightMetaName", so the Substring below picks that prefix
                    // without throwing.
                    CheckBox chkrightmeta = pl.Controls[i] as CheckBox;
                    // Only ticked operation boxes become rights; module boxes are skipped.
                    if (chkrightmeta.Checked && (chkrightmeta.Name.Substring(0, 13) == "RightMetaName"))
                    {
                        UserRight ua = new UserRight();
                        guidSave.Add(Guid.Parse(chkrightmeta.Tag.ToString()));                                       
                        ua.RightID = Guid.Parse(chkrightmeta.Tag.ToString());
                        ua.UserID = userm.ID;
                        ulist.Add(ua);
                    }
                }
                // The list replaces the account's rights wholesale, so unticked operations are
                // dropped on save.
                userm.UserRights = ulist;
                if (!wdBackgroundWorker2.IsBusy)
                {
                    wdBackgroundWorker2.RunWorkerAsync(userm);
                }
                else
                {
                    MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #region 动态更新
        /// <summary>
        /// 获取第一菜单
        /// </summary>
        /// <param name="list"></param>
        public void GetRightMeta(IList<ModuleInfos> list)
        {
            c_y = 15;
            // Roots are picked by their ParentID text. Each root starts a new row at x 14, and its
            // descendants follow on later rows.
            foreach (var item in list.Where(a => a.ParentID.ToString() == "00000000-0000-0000-0000-000000000000").ToList())
            {
                c_x = 14;
                CheckBox chkMetaName = new CheckBox();
                chkMetaName.Text = item.ModuleName;
                chkMetaName.Tag = item.ID;
                // Root boxes carry their own ID in the name, which is how SetMetaName and
                // SetchkAll tell roots apart from other boxes.
                chkMetaName.Name = "MetaName" + item.ID.ToString();
                chkMetaName.Click += new EventHandler(MetaBox_Click);
                chkMetaName.CheckedChanged += new EventHandler(MetaBox_CheckedChanged);
                chkMetaName.Location = new Point(c_x, c_y);
                Graphics g = CreateGraphics();
                // Width is the measured caption plus 20 pixels.
                chkMetaName.Width = (int)g.MeasureString(item.ModuleName, pl.Font).Width + 20;
                pl.Controls.Add(chkMetaName);
                // Builds the root's descendants; c_y after this call is where the next root goes.
                GetRightMeta2(list, item.ID);
            
            }
        }

        /// <summary>
        /// 一级菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MetaBox_Click(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            // The last 36 characters of the name are the GUID in its default hyphenated text form,
            // here the root's own ID.
            SetModuleInfosName(chk.Checked, chk.Name.Substring(chk.Name.Length - 36));
            SetchkAll();
        }

        public void MetaBox_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 获取第二菜单
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ID"></param>
        public void GetRightMeta2(object obj, Guid ID)
        {

            // Each call moves the cursor down one 25-pixel row, including calls for modules with
            // no children. Example: root at y 15, children A at 40 and B at 65, the next root at
            // 90.
            c_y += 25;
            foreach (var item in (IList<ModuleInfos>)obj)
            {
                c_x = 14;
                // Every module of any depth below a root is indented to x 34.
                if (item.ParentID == ID)
                {
                    c_x += 20;
                    CheckBox chkMetaName = new CheckBox();
                    chkMetaName.Text = item.ModuleName;
                    chkMetaName.Tag = item.ID;
                    // The name holds the parent's ID, so all children of one parent share a name,
                    // while the Tag holds the module's own ID.
                    chkMetaName.Name = "ModuleInfosName" + ID.ToString();
                    chkMetaName.Click += new EventHandler(ModuleInfosBox_Click);
                    chkMetaName.CheckedChanged += new EventHandler(ModuleInfosBox_CheckedChanged);
                    chkMetaName.Location = new Point(c_x, c_y);
                    Graphics g = CreateGraphics();

                    // Fixed module width; it also primes _width so the first operation starts at x
                    // 154 (34 + 120).
                    this._width = 120;
                    chkMetaName.Width = _width;
                    pl.Controls.Add(chkMetaName);
                    // Operations go on the module's row first, then the recursion places the
                    // module's own children on the rows below.
                    GetRightMeta(item.ID);
                    GetRightMeta2(obj, item.ID);
                }
            }
        }
        /// <summary>
        /// 二级菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ModuleInfosBox_Click(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            // Pushes the tick down to this module's operations only. Their names end in this
            // module's ID, which is its Tag.
            SetRightMetaName(chk.Checked, chk.Tag.ToString());
            SetchkAll();
        }

        public void ModuleInfosBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for user clicks and programmatic changes alike, so ticks flow up whenever a
            // module box changes.
            SyncParentBox(sender);
        }

        /// <summary>
        /// 获取权限列表
        /// </summary>
        /// <param name="ID"></param>
        public void GetRightMeta(Guid ID)
        {
             // Called from completion handlers on the UI thread, so each module makes one service
             // call there.
             IList<RightMeta> slist = WCFServiceProxies.Build<IRightMetaBll>().GetRightMetasByModuleID(ID);
            foreach (var item in slist)
            {
                // Each operation starts where the previous box ended. Example: after the 120-wide
                // module box, an operation measured at 44 puts the next one at 154 + 44 = 198.
                this.c_x += this._width;
                Graphics g = CreateGraphics();
                _width = (int)g.MeasureString(item.OperateName, pl.Font).Width + 20;                
                CheckBox chkRightMeta = new CheckBox();
                chkRightMeta.Text = item.OperateName;
                chkRightMeta.Tag = item.ID;
                // Operation boxes are named after their module's ID in the same way. Siblings
                // share one Name, and SyncParentBox can find the module box whose Tag matches the
                // name's tail.
                chkRightMeta.Name = "RightMetaName"+ID.ToString();
                chkRightMeta.Click += new EventHandler(RightMetaBox_Click);
                chkRightMeta.CheckedChanged += new EventHandler(CheckedChanged_RightMeta);
                chkRightMeta.Width = _width;
                chkRightMeta.Location = new Point(c_x, c_y);
                pl.Controls.Add(chkRightMeta);
            }
        }

        /// <summary>
        /// Keeps CompareguidSave in step with the ticked operations. It also ties three link-man
        /// rights to their view rights: ticking a link-man right ticks the matching view right, and
        /// unticking a view right unticks the matching link-man right.
        /// </summary>
        public void CheckedChanged_RightMeta(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk.Checked)
            {
                CompareguidSave.Add(Guid.Parse(chk.Tag.ToString()));
                // Tags are compared upper-cased on both sides, so the case of the PermissionType
                // text does not matter.
                if (chk.Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnTransportLinkMan.ToUpper())
                {
                    foreach (var item in pl.Controls)
                    {
                        if ((item as Control).Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnView.ToUpper())
                        {
                            (item as CheckBox).Checked = true;
                        }
                    }
                }
                else if (chk.Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfobtnLinkMan.ToUpper())
                {
                    foreach (var item in pl.Controls)
                    {
                        if ((item as Control).Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfoView.ToUpper())
                        {
                            (item as CheckBox).Checked = true;
                        }
                    }
                }
                else if (chk.Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfobtnLinkMan.ToUpper())
                {
                    foreach (var item in pl.Controls)
                    {
                        if ((item as Control).Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfoView.ToUpper())
                        {
                            (item as CheckBox).Checked = true;
                        }
                    }
                }
            }
            else
            {
                // Remove drops one occurrence of the ID.
                CompareguidSave.Remove(Guid.Parse(chk.Tag.ToString()));
                if (chk.Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnView.ToUpper())
                {
                    foreach (var item in pl.Controls)
                    {
                        if ((item as Control).Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnTransportLinkMan.ToUpper())
                        {
                            (item as CheckBox).Checked = false;
                            // A null EventArgs skips the tick-the-view branch of
                            // RightMetaBox_Click but still updates the parent module and chkAll.
                            // Only the first match is handled.
                            RightMetaBox_Click(item,null);
                            break;
                        }
                    }
                }
                else if (chk.Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfoView.ToUpper())
                {
                    foreach (var item in pl.Controls)
                    {
                        if ((item as Control).Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfobtnLinkMan.ToUpper())
                        {
                            (item as CheckBox).Checked = false;
                            RightMetaBox_Click(item, null);
                            break;
                        }
                    }
                }
                else if (chk.Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfoView.ToUpper())
                {
                    foreach (var item in pl.Controls)
                    {
                       

                        if ((item as Control).Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfobtnLinkMan.ToUpper())
                        {
                            (item as CheckBox).Checked = false;
                            RightMetaBox_Click(item, null);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 权限列表事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RightMetaBox_Click(object sender, EventArgs e)
        {
            // Keeps a module's "查看" operation in step with its siblings, then propagates upward.
            // Unticking "查看" unticks every sibling. Any real click on another operation ticks
            // "查看", whatever that box's new state is.
            CheckBox chk = sender as CheckBox;
            foreach (Control item in pl.Controls)
            {
                // Siblings share one name; the loop also visits chk itself.
                if (chk.Name == item.Name)
                {
                    if (chk.Text == "查看")
                    {
                        if (!chk.Checked)
                        {
                            (item as CheckBox).Checked = false;
                        }
                    }
                    else
                    {
                        // Null EventArgs marks a programmatic call, which must not tick "查看" on
                        // its own.
                        if (e != null)
                        {
                            foreach (Control items in pl.Controls)
                            {
                                if (chk.Name == items.Name && items.Text == "查看")
                                {
                                    (items as CheckBox).Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            // SyncParentBox fixes the parent module's tick, and SetchkAll then fixes chkAll.
            SyncParentBox(sender);
            SetchkAll();
        }
        /// <summary>
        /// chkAll has already toggled when Click fires, so SetMetaName applies the new state.
        /// </summary>
        private void chkAll_Click(object sender, EventArgs e)
        {
            smbool = chkAll.Checked ? false : true;
            SetMetaName();
        }
        /// <summary>
        /// 设置菜单
        /// </summary>
        public void SetMetaName()
        {
            // Every root box takes chkAll's state and pushes it down through SetModuleInfosName.
            foreach (Control item in pl.Controls)
            {
                if (item.Name == "MetaName" + item.Tag.ToString())
                {
                    (item as CheckBox).Checked = chkAll.Checked;
                    SetModuleInfosName((item as CheckBox).Checked, item.Tag.ToString());
                }
            }
        }
        /// <summary>
        /// 设置一级菜单
        /// </summary>
        /// <param name="bo"></param>
        /// <param name="str"></param>
        public void SetModuleInfosName(bool bo, string str)
        {
            // Ticks the child modules of the root with ID str and their operations. Setting
            // Checked raises CheckedChanged, not Click, so boxes deeper than a root's children are
            // not reached from here.
            foreach (Control item in pl.Controls)
            {
                // As the children are set one by one, SyncParentBox may briefly untick the root.
                // For example, with two children the root goes false after the first and true
                // after the second.
                if (item.Name == "ModuleInfosName" + str)
                {
                    (item as CheckBox).Checked = bo;
                    SetRightMetaName((item as CheckBox).Checked, item.Tag.ToString());
                }
            }
        }
        /// <summary>
        /// 设置二级菜单
        /// </summary>
        /// <param name="bo"></param>
        /// <param name="str"></param>
        public void SetRightMetaName(bool bo, string str)
        {
            // Sets every operation box whose module ID is str.
            foreach (Control item in pl.Controls)
            {
                if (item.Name == "RightMetaName" + str)
                {
                    (item as CheckBox).Checked = bo;
                }
            }
        }
        /// <summary>
        /// 设置选择一级菜单
        /// </summary>
        public void SetchkAll()
        {
            // Starts true, so an empty panel leaves chkAll ticked.
            bool bo = true;
            foreach (Control item in pl.Controls)
            {
                if (item.Name == "MetaName" + item.Tag.ToString())
                {
                    if (!(item as CheckBox).Checked)
                    {
                        bo = false;
                    }
                }
            }
            // chkAll is ticked only if every root box is ticked.
            chkAll.Checked = bo;
        }
        /// <summary>
        /// 选项全部设置
        /// </summary>
        /// <param name="sender"></param>
        public void SyncParentBox(object sender)
        {
            // Ticks the parent box if all boxes sharing the sender's name are ticked and unticks
            // it otherwise. Example: the last of module M's operations is ticked, so the box
            // tagged M is ticked. That box's CheckedChanged repeats this one level up and stops at
            // a root, whose CheckedChanged handler is empty.
            CheckBox chk = sender as CheckBox;
            bool bo = true;

            foreach (Control item in pl.Controls)
            {
                if (item.Name == chk.Name)
                {
                    if (!(item as CheckBox).Checked)
                    {
                        bo = false;
                    }
                }
            }
            foreach (Control item in pl.Controls)
            {
                // The parent is the box whose Tag equals the name's last 36 characters.
                if (item.Tag.ToString() == chk.Name.Substring(chk.Name.Length - 36))
                {
                    (item as CheckBox).Checked = bo;
                }
            }
        }
        #endregion
        #endregion

        #region 用户下拉列表
        /// <summary>
        /// Also called directly with null arguments after binding; the early return makes a repeat
        /// call for the loaded account do nothing.
        /// </summary>
        private void cboUserName_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkAll.Checked = false;
            // The account already loaded is not reloaded.
            if (cboUserName.SelectedValue != null && cboUserName.SelectedValue.ToString() == selectedID.ToString())
            {
                return;
            }
            chkAll.Checked = false;
            if (wdBackgroundWorker3.IsBusy)
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The handler is detached while the selection is put back, so restoring it does
                // not re-enter this method.
                cboUserName.SelectedIndexChanged -= new EventHandler(cboUserName_SelectedIndexChanged);
                cboUserName.SelectedValue = selectedID;
                cboUserName.SelectedIndexChanged += new EventHandler(cboUserName_SelectedIndexChanged);
                return;
            }
            List<Guid> list = new List<Guid>();
            // Changed means the counts differ or a saved ID is no longer ticked. Example: saved
            // {A, B}, ticked {A, C}: both counts are 2, but Except gives {B}.
            list = guidSave.Except(CompareguidSave).ToList();
            if (guidSave.Count != CompareguidSave.Count || list.Count > 0)
            {
                DialogResult result = MessageBox.Show("权限已有更改，是否切换账号！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    cboUserName.SelectedIndexChanged -= new EventHandler(cboUserName_SelectedIndexChanged);
                    cboUserName.SelectedValue = selectedID;
                    cboUserName.SelectedIndexChanged += new EventHandler(cboUserName_SelectedIndexChanged);

                    return;
                }
                else
                {

                    // Discarding both lists drops the pending edits; wdBackgroundWorker3 refills
                    // them for the new account.
                    CompareguidSave = new List<Guid>();
                    guidSave = new List<Guid>();
                }
            }
            selectedID = Guid.Parse(cboUserName.SelectedValue.ToString());           

            // userm becomes the first account whose U_UserName matches the shown text; with no
            // match it keeps the previous account.
            if (uall.Where(x => x.U_UserName == cboUserName.Text).ToList() != null
                && uall.Where(x => x.U_UserName == cboUserName.Text).ToList().Count > 0)
            {
                userm = uall.Where(x => x.U_UserName == cboUserName.Text).ToList()[0];
            }
            if (!wdBackgroundWorker3.IsBusy)
            {
                if (userm != null)
                {
                    // Loading runs only for an account with a real ID; its completion handler
                    // resets the boxes.
                    if (userm.ID != Guid.Empty)
                        wdBackgroundWorker3.RunWorkerAsync(userm.ID.ToString());
                }
            }
            else
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region wdBackgroundWorker
        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Opened without a list (from the menu), the corporation's accounts are fetched.
            if (uall == null || uall.Count == 0) uall = UserwcfService.GetUsersByCorporationID(AppContext.User.CorporationID).ToList();
            // Result is the whole module list that GetRightMeta(IList) turns into boxes.
            e.Result = RightMetawcfService.GetModuleInfos();
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("操作出现异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A result of another type makes the list null.
                IList<ModuleInfos> list = e.Result as IList<ModuleInfos>;
                GetRightMeta(list);
                // The panel is attached only after every box exists.
                this.Controls.Add(pl);
                // Mono lays out a panel filled before it has a parent only when asked, and only then shows its scroll bars.
                pl.PerformLayout();

                // Setting DataSource raises SelectedIndexChanged, so the handler is detached while
                // binding; the selection below then loads rights once.
                cboUserName.SelectedIndexChanged -= new EventHandler(cboUserName_SelectedIndexChanged);
                cboUserName.DisplayMember = "U_UserName";
                cboUserName.ValueMember = "ID";
                cboUserName.DataSource = uall;
                cboUserName.SelectedIndexChanged += new EventHandler(cboUserName_SelectedIndexChanged);

                if (uall != null && uall.Count > 0)
                {
                    if (preselectedID != Guid.Empty)
                    {
                        cboUserName.SelectedValue = preselectedID;
                        // If preselectedID is already the selected item, setting SelectedValue raises no
                        // event, so the handler is called directly. When the event did fire, this
                        // call returns early because the ID is already recorded.
                        this.cboUserName_SelectedIndexChanged(null, null);
                    }
                    else
                    {
                        cboUserName.SelectedIndex = 0;
                        // The first user is already selected by the binding, so no event loads the rights.
                        this.cboUserName_SelectedIndexChanged(null, null);
                    }
                }
            }
        }

        private void wdBackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // SetUserRights returns an int; the completion handler treats 1 as success.
            e.Result = UserwcfService.SetUserRights(e.Argument as User);
        }

        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("操作出现异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int i = (int)e.Result;
                if (i == 1)
                {
                    MessageBox.Show("操作成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    MessageBox.Show("操作失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void wdBackgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The account's own right IDs.
            guid = UserwcfService.GetUserRights(Guid.Parse(e.Argument.ToString())).ToList();
            int g = guid.Count;
            // The copy is taken before AddRange, so guidSave holds only the account's own rights
            // and not the IDs added next.
            guidSave = PublicFunction.CopyArray<Guid>(guid).ToList();
            // Adds the IDs the service returns for those rights; any box whose Tag is among them
            // gets ticked in the completion handler.
            guid.AddRange(RightMetawcfService.GetRightMetasByID(guid));
            e.Result = guid;
            if (guid == null)
            {
                e.Result = null;
            }
            else
            {
                // The result passed on is the count of the account's own rights; the IDs travel
                // through the guid field.
                e.Result = g;
            }
        }

        private void wdBackgroundWorker3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("操作出现异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Unticking raises CheckedChanged, which also removes IDs from CompareguidSave;
                // that list is replaced once this handler ends.
                foreach (Control item in pl.Controls)
                {
                    (item as CheckBox).Checked = false;
                }
                if (e.Result == null)
                {
                    return;
                }
                else
                {
                    // chkAll ticked here can still change in the loop below, because each
                    // RightMetaBox_Click call ends with SetchkAll.
                    if (int.Parse(e.Result.ToString()) == 132)
                    {
                        chkAll.Checked = true;
                    }
                    int g;
                    g = pl.Controls.Count;
                    CheckBox chk;
                    CheckBox chk2;
                    for (int i = 0; i < g; i++)
                    {
                        // Ticks each box whose Tag is in guid; ticked module boxes then propagate
                        // upward through their CheckedChanged.
                        if (pl.Controls[i].Tag != null && guid.Contains(Guid.Parse(pl.Controls[i].Tag.ToString())))
                        {
                            chk = pl.Controls[i] as CheckBox;
                            chk.Checked = true;
                        }
                        else
                        {
                            chk2 = pl.Controls[i] as CheckBox;
                            // Unticked boxes are still run through RightMetaBox_Click. For an
                            // unticked "查看" box this clears its siblings, including any ticked
                            // earlier in this loop, and it updates parents and chkAll.
                            RightMetaBox_Click(chk2, null);
                        }
                    }

                    if (guidSave != null)
                    {
                        // The events in the loop changed CompareguidSave, so it is reset to the
                        // loaded rights and the account counts as unchanged.
                        CompareguidSave = guidSave.ToList();
                    }

                }
            }
        }
        private void wdBackgroundWorker4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            IList<ModuleInfos> rlist = e.Argument as IList<ModuleInfos>;
            // Controls must be built on the UI thread, so the whole tree build is marshalled there
            // and the worker thread waits for it.
            Invoke(new Action(() =>
                {
                    GetRightMeta(rlist);
                    this.Controls.Add(pl);
                }));
        }
        private void wdBackgroundWorker4_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("操作出现异常！", "");
            }

            // The handler stays attached here, so binding can raise SelectedIndexChanged and load
            // the first account's rights.
            cboUserName.DisplayMember = "U_UserName";
            cboUserName.ValueMember = "ID";
            cboUserName.DataSource = uall;

        }
        #endregion
        #region 关闭窗体询问事件
        private void FrmUserPopedom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes from code or Windows skip the prompt; only the user's own close is checked.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                List<Guid> list = new List<Guid>();
                list = guidSave.Except(CompareguidSave).ToList();
                // Same change test as when switching accounts; answering No keeps the form open.
                if (guidSave.Count != CompareguidSave.Count || list.Count > 0)
                {
                    DialogResult result = MessageBox.Show("权限已有更改，是否确定离开！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

    }
}
