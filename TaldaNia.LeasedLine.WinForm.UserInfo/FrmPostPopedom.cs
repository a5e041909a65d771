/*
 * Builds a role permission editor. On load it fetches the roles (when none were passed in) and the
 * module tree, fills a scrollable panel with checkboxes, then shows the checked rights of the
 * selected role. Each panel row holds a module box followed by that module's operation-right
 * boxes. Three background workers split the server work: the first loads roles and modules, the
 * second loads one role's rights, and the third saves. Each checkbox name is a prefix plus a
 * 36-character GUID, and the click handlers use that suffix to cascade checks down and to mark a
 * parent only when all its siblings are checked. A baseline list and a live list of right IDs are
 * compared to warn before switching roles or closing with unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.Ent;
using System.Collections;
using System.Drawing;
using TaldaNia.LeasedLine.Common.Extensions;
using System.Linq;
namespace TaldaNia.LeasedLine.WinForm.UserInfo
{
    public partial class FrmPostPopedom : EditFormBase
    {
        IRoleBll wcfService = WCFServiceProxies.Build<IRoleBll>();
        IRightMetaBll RightMetawcfService = WCFServiceProxies.Build<IRightMetaBll>();
        /// <summary>
        /// Roles bound to the combo box; set by the constructor or, when null or empty, fetched by
        /// the first worker.
        /// </summary>
        List<Role> rolelist = new List<Role>();
        /// <summary>
        /// Holds the selected role's rights plus the IDs GetRightMetasByID returns for them; after
        /// loading, every box whose tag is in this list is checked.
        /// </summary>
        List<Guid> guid = new List<Guid>();
        /// <summary>
        /// Role being edited; its ID goes into each RoleRight row built on save.
        /// </summary>
        private Role rolem = new Role();
        /// <summary>
        /// Role to select once loading ends; Guid.Empty selects the first role instead.
        /// </summary>
        Guid preselectedID = Guid.Empty;
        /// <summary>
        /// ID of the role whose rights are shown; it starts empty so the first selection always
        /// loads, and it is the value restored when a switch is refused.
        /// </summary>
        Guid selectedID = Guid.Empty;
        Panel pl = new Panel();
        bool smbool;
        /// <summary>
        /// Baseline right IDs, either as loaded for the role or as last collected by Save; compared
        /// with CompareguidSave to detect unsaved changes.
        /// </summary>
        List<Guid> guidSave = new List<Guid>();
        /// <summary>
        /// Live right IDs, which CheckedChanged_RightMeta keeps in step by adding or removing a
        /// right box's tag whenever it changes.
        /// </summary>
        List<Guid> CompareguidSave = new List<Guid>();

        public FrmPostPopedom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets a caller supply the roles and the role to preselect, so the first worker skips
        /// fetching roles.
        /// </summary>
        public FrmPostPopedom(List<Role> listr, Guid guids)
            : this()
        {
            rolelist = listr;
            preselectedID = guids;

        }

        private void FrmPostPopedom_Load(object sender, EventArgs e)
        {
            // The panel is configured here but added to the form only after the first worker's
            // completion fills it.
            pl.AutoScroll = true;
            pl.Location = new Point(12, 45);
            pl.Size = new Size(705, 452);
            pl.Name = "pnlUser";
            pl.BackColor = Color.White;
            pl.BorderStyle = BorderStyle.FixedSingle;
            if (!wdBackgroundWorker1.IsBusy)
            {
                wdBackgroundWorker1.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void wdBackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Opened without a list (from the menu), the corporation's posts are fetched.
            if (rolelist == null || rolelist.Count == 0) rolelist = wcfService.GetRolesByCorporationID(AppContext.User.CorporationID).ToList();
            // The module list is handed to the completion handler, which runs on the UI thread and
            // builds the checkboxes from it.
            e.Result = RightMetawcfService.GetModuleInfos();
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("操作出现异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IList<ModuleInfos> moduleList = e.Result as IList<ModuleInfos>;
            GetRightMeta(moduleList);
            this.Controls.Add(pl);
            // Mono lays out a panel filled before it has a parent only when asked, and only then shows its scroll bars.
            pl.PerformLayout();
            // Detached during binding so that setting DataSource starts no rights load; the load
            // is triggered explicitly below.
            cboPostName.SelectedIndexChanged -= cboPostName_SelectedIndexChanged;
            cboPostName.DisplayMember = "Name";
            cboPostName.ValueMember = "ID";
            cboPostName.DataSource = rolelist;
            cboPostName.SelectedIndexChanged += cboPostName_SelectedIndexChanged;
            if (rolelist != null && rolelist.Count > 0)
            {
                if (preselectedID != Guid.Empty)
                {
                    // With the handler attached, this assignment may raise SelectedIndexChanged
                    // and start the load itself; the explicit call then returns early because
                    // selectedID already matches. When the value was already selected, the
                    // explicit call does the load.
                    cboPostName.SelectedValue = preselectedID;
                    cboPostName_SelectedIndexChanged(null, null);
                }
                else
                {
                    cboPostName.SelectedIndex = 0;
                    // The first role is already selected by the binding, so no event loads its rights.
                    cboPostName_SelectedIndexChanged(null, null);
                }
            }
            
        }

        private void wdBackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread; the argument is the role ID passed as a string.
            this.guid = wcfService.GetRoleRights(Guid.Parse(e.Argument.ToString())).ToList();
            // n counts only the role's own rights, taken before the extra IDs are appended.
            int n = guid.Count;
            // The baseline keeps only the role's own rights, not the appended IDs, so it can be
            // compared with the live list, which holds right-box tags only.
            this.guidSave = guid.CopyArray().ToList(); ;
            IList<Guid> metaList = RightMetawcfService.GetRightMetasByID(guid);
            guid.AddRange(metaList);
            if (guid == null)
            {
                e.Result = null;
            }
            else
            {
                e.Result = n;
            }
        }

        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("操作出现异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Clearing every box removes the previous role's state; each uncheck raises
            // CheckedChanged, which removes right IDs from the live list and resyncs parent boxes.
            foreach (Control control in pl.Controls)
            {
                (control as CheckBox).Checked = false;
            }
            if (e.Result == null)
            {
                return;
            }

            if (int.Parse(e.Result.ToString()) == 132)
            {
                chkAll.Checked = true;
            }
            // A box whose tag is in guid is checked. Any other box goes to RightMetaBox_Click with
            // null EventArgs, which skips the automatic check of the view right and only resyncs
            // its parent box and the select-all box.
            for (int i = 0, len = pl.Controls.Count; i < len; i++)
            {
                if (pl.Controls[i].Tag != null && guid.Contains(Guid.Parse(pl.Controls[i].Tag.ToString()))) 
                {
                    CheckBox cbx = pl.Controls[i] as CheckBox;
                    cbx.Checked = true;            
                }
                else
                {                    
                    CheckBox ch = pl.Controls[i] as CheckBox;
                    RightMetaBox_Click(ch, null);
                }
            }
            if (this.guidSave!=null)
            {
           
                // Checking boxes above added their tags to the live list; resetting it to a copy
                // of the baseline makes the two equal, so a freshly loaded role counts as
                // unchanged.
                this.CompareguidSave = guidSave.ToList();
            }
           
        }

        private void wdBackgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument is rolem, whose RoleRights were filled by btnSave_Click.
            e.Result = wcfService.SetRoleRights(e.Argument as Role);
        }

        private void wdBackgroundWorker3_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null)
            {
                MessageBox.Show("操作出现异常！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The service returns 1 on success and -2 when the role no longer exists; any other
            // value is reported as failure.
            int n = (int)e.Result;
            if (n == 1)
            {
                MessageBox.Show("操作成功！", "提示");
                return;
            }
            else if (n == -2)
            {
                MessageBox.Show("数据已被删除！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                MessageBox.Show("操作失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Adds one row per top-level module (ParentID Guid.Empty) at x=14, named MetaName plus its
        /// own ID, with its children below via GetRightMeta2. Rows move down 25 px per
        /// GetRightMeta2 call: top module A at y=15, its child A1 at y=40, and the next top module
        /// at y=65 when A1 has no children.
        /// </summary>
        public void GetRightMeta(IList<ModuleInfos> list)
        {
            c_y = 15;
            foreach (ModuleInfos model in list.Where(a => a.ParentID.ToString() == "00000000-0000-0000-0000-000000000000").ToList())
            {

                c_x = 14;
                CheckBox cbx = new CheckBox();
                cbx.Text = model.ModuleName;
                cbx.Tag = model.ID;
                cbx.Name = "MetaName" + model.ID.ToString();
                cbx.Click += new EventHandler(MetaBox_Click);
                cbx.CheckedChanged += new EventHandler(MetaBox_CheckedChanged);
                cbx.Location = new System.Drawing.Point(c_x, c_y);
                Graphics g = this.CreateGraphics();
                cbx.Width = (int)g.MeasureString(model.ModuleName, pl.Font).Width + 20;
                pl.Controls.Add(cbx);
                GetRightMeta2(list, model.ID);
            }
        }

        /// <summary>
        /// The last 36 characters of the name are this module's own ID, so its direct child modules
        /// (named ModuleInfosName plus that ID) and their rights take its new state; the select-all
        /// box is then recomputed.
        /// </summary>
        public void MetaBox_Click(object sender, System.EventArgs e)
        {
            CheckBox ch = sender as CheckBox;
            SetModuleInfosName(ch.Checked, ch.Name.Substring(ch.Name.Length - 36));
            SetchkAll();
        }
        public void MetaBox_CheckedChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Lays out the child modules of ID, one per row at x=34 with a fixed width of 120, named
        /// ModuleInfosName plus the parent ID so siblings share a name. Each child's rights follow
        /// on the same row, then its own children recursively at the same x. The y step runs once
        /// per call, before the loop, so even a childless module's recursive call moves the cursor
        /// down one row.
        /// </summary>
        public void GetRightMeta2(object obj, Guid ID)
        {
            c_y += 25;
            foreach (ModuleInfos model in (obj as IList<ModuleInfos>).Where(a => a.ParentID == ID).ToList())
            {
                c_x = 14;

                c_x += 20;
                CheckBox cbx = new CheckBox();
                cbx.Text = model.ModuleName;
                cbx.Tag = model.ID;
                cbx.Name = "ModuleInfosName" + ID.ToString();
                cbx.Click += new EventHandler(ModuleInfosBox_Click);
                cbx.CheckedChanged += new EventHandler(ModuleInfosBox_CheckedChanged);
                cbx.Location = new System.Drawing.Point(c_x, c_y);
                Graphics g = this.CreateGraphics();
                // _width seeds the x step that places the first right box in GetRightMeta.
                _width = 120;                
                cbx.Width = _width;
                pl.Controls.Add(cbx);
                GetRightMeta(model.ID);
                GetRightMeta2(obj, model.ID);
            }
        }
        /// <summary>
        /// Sets this module's right boxes (named RightMetaName plus its tag) to the module box's
        /// new state.
        /// </summary>
        public void ModuleInfosBox_Click(object sender, System.EventArgs e)
        {
            CheckBox ch = sender as CheckBox;
            SetRightMetaName(ch.Checked, ch.Tag.ToString());
            SetchkAll();
        }

        /// <summary>
        /// Programmatic Checked changes also raise this, so a change climbs upward: each parent is
        /// checked only when all of its children are.
        /// </summary>
        public void ModuleInfosBox_CheckedChanged(object sender, System.EventArgs e)
        {
            SyncParentBox(sender);
        }
        /// <summary>
        /// Layout cursor shared by the recursive build: c_x and c_y mark the next position and
        /// _width the width of the last box placed, so the build calls must run in their nested
        /// order.
        /// </summary>
        private int c_x { get; set; }
        private int c_y { get; set; }
        private int _width { get; set; }
        /// <summary>
        /// Fetches the module's rights from the service, one call per child module, and places them
        /// left to right on the current row, named RightMetaName plus the module ID. Example: a
        /// module box at x=34 with width 120 puts the first right at 154; if that right's text
        /// measures 40 px, its width becomes 60 and the next right starts at 214.
        /// </summary>
        public void GetRightMeta(Guid ID)
        {
            IRightMetaBll service = WCFServiceProxies.Build<IRightMetaBll>();
            IList<RightMeta> rightMeta = service.GetRightMetasByModuleID(ID);
            foreach (RightMeta model in rightMeta)
            {
                c_x += _width;
                Graphics g = this.CreateGraphics();
                _width = (int)g.MeasureString(model.OperateName, pl.Font).Width + 20;
                CheckBox cbx = new CheckBox();
                cbx.Text = model.OperateName;
                cbx.Tag = model.ID;
                cbx.Name = "RightMetaName" + ID.ToString();
                cbx.Click += new EventHandler(RightMetaBox_Click);
                cbx.CheckedChanged += new EventHandler(CheckedChanged_RightMeta);
                cbx.Width = _width;
                cbx.Location = new System.Drawing.Point(c_x, c_y);
                pl.Controls.Add(cbx);
            }

        }

        /// <summary>
        /// Keeps the live list in step with each right box, and links each link-man right to its
        /// view right for the transport list, consignor info and receiving info. Checking the
        /// link-man right checks its view right, and unchecking a view right unchecks its link-man
        /// right.
        /// </summary>
        public void CheckedChanged_RightMeta(object sender, System.EventArgs e)
        {
            CheckBox ch = sender as CheckBox;
            if (ch.Checked)
            {
                CompareguidSave.Add(Guid.Parse(ch.Tag.ToString()));
                // Both the tag and the constant are upper-cased, so the match ignores case.
                if (ch.Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnTransportLinkMan.ToUpper())//运输单留守电话
                {
                    foreach (Control control in pl.Controls)
                    {
                        if (control.Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnView.ToUpper())//查看
                        {
                            (control as CheckBox).Checked = true;
                        }
                    }
                }
                else if (ch.Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfobtnLinkMan.ToUpper())//委托方留守电话
                {
                    foreach (Control control in pl.Controls)
                    {
                        if (control.Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfoView.ToUpper())//查看
                        {
                            (control as CheckBox).Checked = true;
                        }
                    }

                }
                else if (ch.Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfobtnLinkMan.ToUpper())//收货单留守电话
                {
                    foreach (Control control in pl.Controls)
                    {
                        if (control.Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfoView.ToUpper())//查看
                        {
                            (control as CheckBox).Checked = true;
                        }
                    }

                }
            }
            else
            {
                CompareguidSave.Remove(Guid.Parse(ch.Tag.ToString()));
                if (ch.Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnView.ToUpper())
                {
                    foreach (Control control in pl.Controls)
                    {
                        if (control.Tag.ToString().ToUpper() == PermissionType.FrmTransportListbtnTransportLinkMan.ToUpper())
                        {
                            (control as CheckBox).Checked = false;
                            // Setting Checked raises no Click, so RightMetaBox_Click is called
                            // with null args to resync the module box and select-all without
                            // re-checking the view right; the loop stops at the first match.
                            RightMetaBox_Click(control, null);
                            break;
                        }
                    }
                }
                else if (ch.Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfoView.ToUpper())
                {
                    foreach (Control control in pl.Controls)
                    {
                        if (control.Tag.ToString().ToUpper() == PermissionType.FrmConsignorInfobtnLinkMan.ToUpper())
                        {
                            (control as CheckBox).Checked = false;
                            RightMetaBox_Click(control, null);
                            break;
                        }
                    }

                }
                else if (ch.Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfoView.ToUpper())
                {
                    foreach (Control control in pl.Controls)
                    {
                        if (control.Tag.ToString().ToUpper() == PermissionType.FrmReceivingInfobtnLinkMan.ToUpper())
                        {
                            (control as CheckBox).Checked = false;
                            RightMetaBox_Click(control, null);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Siblings are boxes with the same name, meaning rights of one module. Unchecking the view
        /// right (text 查看) unchecks all of them. A real click (non-null e) on any other right,
        /// whether checking or unchecking, checks the view right. The module box and select-all are
        /// then recomputed.
        /// </summary>
        public void RightMetaBox_Click(object sender, System.EventArgs e)
        {
            CheckBox ch = sender as CheckBox;
            foreach (Control c in pl.Controls)
            {
                if (ch.Name == c.Name)
                {

                    if (ch.Text == "查看")
                    {
                        if (!ch.Checked)
                        {

                            (c as CheckBox).Checked = false;
                        }
                    }
                    else
                    {
                        if (e != null)
                        {
                            foreach (Control control in pl.Controls)
                            {
                                if (ch.Name == control.Name && control.Text == "查看")
                                {
                                    (control as CheckBox).Checked = true;
                                }
                            }
                        }

                    }
                }

            }
            SyncParentBox(sender);
            SetchkAll();
        }

        /// <summary>
        /// Click fires after Checked has toggled, so SetMetaName pushes the new state to every top
        /// module and, through them, to their child modules and rights.
        /// </summary>
        private void chkAll_Click(object sender, EventArgs e)
        {
            smbool = chkAll.Checked == true ? false : true;
            SetMetaName();
        }

        public void SetMetaName()
        {
            foreach (Control c in pl.Controls)
            {
                // Only top module boxes have a name equal to MetaName plus their own tag.
                if (c.Name == "MetaName" + c.Tag.ToString())
                {
                    (c as CheckBox).Checked = chkAll.Checked;
                    SetModuleInfosName((c as CheckBox).Checked, c.Tag.ToString());
                }
            }

        }

        /// <summary>
        /// Sets the child modules of module str to bo, then each child's own right boxes.
        /// </summary>
        public void SetModuleInfosName(bool bo, string str)
        {
            foreach (Control c in pl.Controls)
            {
                if (c.Name == "ModuleInfosName" + str)
                {
                    (c as CheckBox).Checked = bo;
                    SetRightMetaName((c as CheckBox).Checked, c.Tag.ToString());
                }
            }
        }

        public void SetRightMetaName(bool bo, string str)
        {
            foreach (Control c in pl.Controls)
            {
                if (c.Name == "RightMetaName" + str)
                {
                    (c as CheckBox).Checked = bo;
                }
            }
        }

        /// <summary>
        /// Select-all ends checked only when every top module box is checked; with no top modules
        /// it ends checked.
        /// </summary>
        public void SetchkAll()
        {
            bool bo=true;
            foreach (Control c in pl.Controls)
            {
                if (c.Name == "MetaName" + c.Tag.ToString())
                {
                    if ((c as CheckBox).Checked == false)
                    {
                    bo=false;
                  
                    }

                }
            }
            chkAll.Checked = bo;
        }
        /// <summary>
        /// Sets the parent box (the one tagged with the sender's name suffix) to checked only when
        /// every box sharing the sender's name is checked. For a top module box the suffix is its
        /// own ID, so it keeps its own state. A change to a module box raises its CheckedChanged
        /// and continues upward.
        /// </summary>
        public void SyncParentBox(object sender)
        {
            CheckBox ch = sender as CheckBox;
            bool bo = true;
            foreach (Control c in pl.Controls)
            {
                if (c.Name == ch.Name)
                {
                    if ((c as CheckBox).Checked == false)
                    {
                        bo = false;
                    }

                }
            }
            foreach (Control c in pl.Controls)
            {
                if (c.Tag.ToString() == ch.Name.Substring(ch.Name.Length - 36))
                {
                    (c as CheckBox).Checked = bo;
                }
            }
        }

        /// <summary>
        /// Turns the tags of checked right boxes (names starting with the 13-character
        /// RightMetaName prefix) into RoleRight rows for rolem and sends them on the third worker;
        /// guidSave is rebuilt from the same tags first and so becomes the new baseline.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (rolelist == null || rolelist.Count < 1 || cboPostName.SelectedValue == null)
            {
                MessageBox.Show("请选择选择岗位！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            guidSave = new List<Guid>();
            int n = pl.Controls.Count;
            IList<RoleRight> roleList = new List<RoleRight>();
            for (int i = 0; i < n; i++)
            {
                CheckBox ch = pl.Controls[i] as CheckBox;
                if (ch.Checked && ch.Name.Substring(0, 13) == "RightMetaName")
                {
                    RoleRight rr = new RoleRight();
                    guidSave.Add(Guid.Parse(ch.Tag.ToString()));
                    rr.RightID = Guid.Parse(ch.Tag.ToString());
                    rr.RoleID = rolem.ID;
                    roleList.Add(rr);
                }
            }
            rolem.RoleRights = roleList;
            if (!wdBackgroundWorker3.IsBusy)
            {
                wdBackgroundWorker3.RunWorkerAsync(rolem);
            }
            else
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboPostName_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkAll.Checked = false;
            // Selecting the role already shown does nothing; this includes restoring it after a
            // refused switch.
            if (cboPostName.SelectedValue != null && cboPostName.SelectedValue.ToString() == selectedID.ToString())
            {

                return;
            }
            if (wdBackgroundWorker2.IsBusy)
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Detached while restoring so that the restore does not re-enter this handler.
                cboPostName.SelectedIndexChanged -= cboPostName_SelectedIndexChanged;
                cboPostName.SelectedValue = selectedID;
                cboPostName.SelectedIndexChanged += cboPostName_SelectedIndexChanged;
                return;
            }
            List<Guid>  guidlist = new List<Guid>();
            // Example: with baseline {A,B}, unchecking B and checking C gives a live list of
            // {A,C}; the counts match but Except leaves {B}, so the prompt shows. Checking only C
            // gives counts 2 and 3.
            guidlist = guidSave.Except(CompareguidSave).ToList(); 
            if (guidSave.Count != CompareguidSave.Count || guidlist.Count>0)
            {
                DialogResult dr= MessageBox.Show("权限已有更改，是否切换岗位！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr==DialogResult.No)
                {
                    cboPostName.SelectedIndexChanged -= cboPostName_SelectedIndexChanged;
                    cboPostName.SelectedValue = selectedID;
                    cboPostName.SelectedIndexChanged += cboPostName_SelectedIndexChanged;
                    return;
                }
                // Yes discards the edits; the second worker and its completion fill both lists
                // again for the new role.
                CompareguidSave = new List<Guid>();
                guidSave = new List<Guid>();
            }
            selectedID = Guid.Parse(cboPostName.SelectedValue.ToString());
            // The role is matched by display name, so the first role with that name is used.
            if (rolelist.Where(x => x.Name == cboPostName.Text).ToList() != null && rolelist.Where(x => x.Name == cboPostName.Text).ToList().Count > 0)
            {
                this.rolem = rolelist.Where(x => x.Name == cboPostName.Text).ToList()[0];
            }
            if (!wdBackgroundWorker2.IsBusy)
            {
                if (rolem != null && rolem.ID != Guid.Empty)
                {
                    wdBackgroundWorker2.RunWorkerAsync(rolem.ID.ToString());
                }
            }
            else
            {
                MessageBox.Show("操作繁忙！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }

        private void FrmPostPopedom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is checked, using the same comparison as a role switch;
            // answering No keeps the form open.
            if (e.CloseReason==CloseReason.UserClosing)
            {
                List<Guid> guidlist = new List<Guid>();
                guidlist = guidSave.Except(CompareguidSave).ToList(); 
                if (guidSave.Count != CompareguidSave.Count || guidlist.Count > 0)
                {
                    DialogResult dr= MessageBox.Show("权限已有更改，是否确定离开！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr==DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
    }
}
