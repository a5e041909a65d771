/*
 * Lets the user add a new post (role) or edit an existing one, with Guid.Empty in guid selecting
 * add mode and any other value selecting edit mode. In edit mode the load handler starts
 * bgWorkerGet, which fetches the role by roleName and the user's corporation and fills the fields.
 * Saving validates the inputs and fills the shared role field, then bgWorkerSet sends it to the
 * role service. A result of 1 shows success, calls the deleHasAdded callback and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    public class FrmSetupGuideStep3Operas : FrmSetupGuideOperaBase
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets up a required check on txtPostName through valPost and wires
        /// both background workers to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::TaldaNia.LeasedLine.WinForm.Help.FrmSetupGuideStep3Operas));
            this.txtPostName = new System.Windows.Forms.TextBox();
            this.pnl = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRegisterDate = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRegisterName = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.rtfPostRemark = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.valPost = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.bgWorkerGet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.bgWorkerSet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPostName
            // 
            this.txtPostName.Location = new System.Drawing.Point(132, 24);
            this.txtPostName.MaxLength = 80;
            this.txtPostName.Name = "txtPostName";
            this.txtPostName.Size = new System.Drawing.Size(262, 21);
            this.txtPostName.TabIndex = 19;
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Transparent;
            this.pnl.Controls.Add(this.label4);
            this.pnl.Controls.Add(this.txtRegisterDate);
            this.pnl.Controls.Add(this.label23);
            this.pnl.Controls.Add(this.txtRegisterName);
            this.pnl.Controls.Add(this.label24);
            this.pnl.Controls.Add(this.rtfPostRemark);
            this.pnl.Controls.Add(this.txtPostName);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Controls.Add(this.label2);
            this.pnl.Location = new System.Drawing.Point(78, 109);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(493, 233);
            this.pnl.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(61, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 73;
            this.label4.Text = "*";
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterDate.Location = new System.Drawing.Point(311, 201);
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.ReadOnly = true;
            this.txtRegisterDate.Size = new System.Drawing.Size(147, 14);
            this.txtRegisterDate.TabIndex = 72;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(246, 201);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 71;
            this.label23.Text = "登记日期：";
            // 
            // txtRegisterName
            // 
            this.txtRegisterName.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterName.Location = new System.Drawing.Point(75, 201);
            this.txtRegisterName.Name = "txtRegisterName";
            this.txtRegisterName.ReadOnly = true;
            this.txtRegisterName.Size = new System.Drawing.Size(147, 14);
            this.txtRegisterName.TabIndex = 70;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(19, 201);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 69;
            this.label24.Text = "登记人：";
            // 
            // rtfPostRemark
            // 
            this.rtfPostRemark.Location = new System.Drawing.Point(132, 58);
            this.rtfPostRemark.MaxLength = 200;
            this.rtfPostRemark.Name = "rtfPostRemark";
            this.rtfPostRemark.Size = new System.Drawing.Size(262, 79);
            this.rtfPostRemark.TabIndex = 26;
            this.rtfPostRemark.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "岗位名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "备注：";
            // 
            // valPost
            // 
            this.valPost.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.ConsultationWindow;
            requiredValidator1.ControlToValidate = this.txtPostName;
            requiredValidator1.ErrorMessage = "请输入岗位名称";
            requiredValidator1.InitialValue = null;
            this.valPost.Validators.Add(requiredValidator1);
            // 
            // bgWorkerGet
            // 
            this.bgWorkerGet.Alpha = ((short)(150));
            this.bgWorkerGet.IsNesshadeLayer = true;
            this.bgWorkerGet.IsShowMessage = false;
            this.bgWorkerGet.MessageTip = null;
            this.bgWorkerGet.ShowControl = this;
            this.bgWorkerGet.WaitingDate = 0;
            this.bgWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerGet_DoWork);
            this.bgWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerGet_RunWorkerCompleted);
            // 
            // bgWorkerSet
            // 
            this.bgWorkerSet.Alpha = ((short)(150));
            this.bgWorkerSet.IsNesshadeLayer = true;
            this.bgWorkerSet.IsShowMessage = false;
            this.bgWorkerSet.MessageTip = null;
            this.bgWorkerSet.ShowControl = this;
            this.bgWorkerSet.WaitingDate = 0;
            this.bgWorkerSet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerSet_DoWork);
            this.bgWorkerSet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerSet_RunWorkerCompleted);
            // 
            // FrmSetupGuideStep3Operas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.pnl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSetupGuideStep3Operas";
            this.Text = "FrmSetupGuideStep3Operas";
            this.Load += new System.EventHandler(this.FrmSetupGuideStep3Operas_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnl, 0);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Panel pnl;
        private RichTextBox rtfPostRemark;
        private TextBox txtPostName;
        private Label label1;
        private Label label2;
        private UnderLineTextBox txtRegisterDate;
        private Label label23;
        private UnderLineTextBox txtRegisterName;
        private Label label24;
        private Controls.Validation.ValidationProvider valPost;
        private WDBackgroundWorker bgWorkerGet;
        private WDBackgroundWorker bgWorkerSet;
        private Label label4;

        /// <summary>
        /// Called after a successful add or edit, just before the form closes.
        /// </summary>
        private FrmSetupGuideStep3.hasChildClosed deleHasAdded;
        /// <summary>
        /// The key used to fetch the role in edit mode.
        /// </summary>
        private String roleName;
        /// <summary>
        /// Only whether this is Guid.Empty is read; the value itself is never used to look anything
        /// up.
        /// </summary>
        private Guid guid;
        private IRoleBll wcf;

        /// <summary>
        /// In edit mode this instance is replaced by the fetched role. Save then changes this
        /// object before bgWorkerSet sends it.
        /// </summary>
        private Role role = new Role();
        /// <summary>
        /// Used only for the module list; each per-module rights lookup builds its own new proxy.
        /// </summary>
        private IRightMetaBll RightMetawcfService = WCFServiceProxies.Build<IRightMetaBll>();
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="deleHasAdded"></param>
        /// <param name="guid"></param>
        /// <param name="roleName"></param>
        public FrmSetupGuideStep3Operas(FrmSetupGuideStep3.hasChildClosed deleHasAdded, Guid guid, String roleName)
        {
            InitializeComponent();
            this.deleHasAdded = deleHasAdded;
            this.guid = guid;
            this.roleName = roleName;
            // The handler is attached to the inner PictureButton of the inherited btnSave.
            btnSave.PictureButton.Click += new EventHandler(btnSave_Click);
            wcf = WCFServiceProxies.Build<IRoleBll>();
           
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            if (valPost.Validate())
            {
                // Comparing the trimmed length with the raw length rejects leading or trailing
                // spaces. For example, " A" has length 2 but trims to 1, so it is refused. An
                // empty remark passes, because both lengths are 0.
                if (this.txtPostName.Text.Trim().Length != this.txtPostName.Text.Length)
                {
                    MessageBox.Show("岗位名不能以空格开始或结尾！");
                    return;
                }
                if (this.rtfPostRemark.Text.Trim().Length != this.rtfPostRemark.Text.Length)
                {
                    MessageBox.Show("备注不能以空格开始或结尾！");
                    return;
                }
                // Edit mode only overwrites name and remark on the role loaded by bgWorkerGet. If
                // that load returned nothing, this is still the initial empty Role.
                if (guid != Guid.Empty)
                {
                    role.Name = txtPostName.Text;
                    role.Remark = rtfPostRemark.Text;
                }
                else
                {
                    // Add mode builds the whole record from the signed-in user and the current
                    // time.
                    this.role.ID = Guid.NewGuid();
                    this.role.CorporationID = AppContext.User.CorporationID;
                    this.role.UserID = AppContext.User.ID;
                    this.role.UserName = AppContext.User.U_UserName;
                    this.role.RealName = AppContext.User.EmployeeName;
                    this.role.DelFlag = DelFlags.Normal;
                    this.role.AddTime = AppContext.CurrentTime;
                    role.Name = txtPostName.Text;
                    role.Remark = rtfPostRemark.Text;
                    // Collects one RoleRight for every right of every module. For example, two
                    // modules with 3 and 4 rights give 7 entries. Any exception shows a network
                    // error and aborts the save without assigning RoleRights.
                    IList<RoleRight> roleRight = new List<RoleRight>();
                    try
                    {
                        IList<ModuleInfos> mList = RightMetawcfService.GetModuleInfos();
                        IList<RightMeta> pList;
                        foreach (ModuleInfos item in mList)
                        {
                            pList = WCFServiceProxies.Build<IRightMetaBll>().GetRightMetasByModuleID(item.ID);
                            foreach (RightMeta item2 in pList)
                            {
                                roleRight.Add(new RoleRight() { RightID = item2.ID });
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageLanguage.ShowNetworkError();
                        return;
                    }

                    role.RoleRights = roleRight;
                }
                // The IsBusy guard stops a repeated click from starting a second save while one is
                // running.
                if (!bgWorkerSet.IsBusy)
                {
                    bgWorkerSet.RunWorkerAsync();
                } 
            }
        }

        private void FrmSetupGuideStep3Operas_Load(object sender, EventArgs e)
        {
            // Add mode shows today's date and the current employee. Edit mode leaves these fields
            // for bgWorkerGet to fill.
            if (guid == Guid.Empty)
            {
                lblTitle.Text = "新增岗位";
                txtRegisterDate.Text = AppContext.CurrentTime.ToString("yyyy-MM-dd");
                txtRegisterName.Text = AppContext.User.EmployeeName;
            }
            else
            {
                lblTitle.Text = "修改岗位";
                bgWorkerGet.RunWorkerAsync();
            }
            this.Text = lblTitle.Text;
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = wcf.GetRoleByRoleNameAndCorporationID(roleName, AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                // The int -100 marks a failure so the completed handler can tell it apart from a
                // null result by its type.
                e.Result = -100;
            }
            
        }

        private void bgWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result, meaning no role was found, leaves the fields empty without any
            // message.
            if (e.Result==null)
            {
                return;
            }
            if (e.Result.GetType()==typeof(int))
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // From here on, role holds the fetched entity, which save will change and send back.
            role = (Role)e.Result;
            txtPostName.Text = role.Name;
            rtfPostRemark.Text = role.Remark;
            txtRegisterName.Text = role.RealName;
            txtRegisterDate.Text = role.AddTime.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorkerSet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The same Guid.Empty test as in btnSave_Click picks SetRole for edits and AddRole
                // for new roles.
                if (guid != Guid.Empty)
                    e.Result = wcf.SetRole(role);
                else
                    e.Result = wcf.AddRole(role);
            }
            catch (Exception)
            {
                // Null tells the completed handler to show a network error.
                e.Result = null;
            }
          
        }

        private void bgWorkerSet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A non-null result is cast to Int32: 1 means success, -2 means the name already
            // exists, and any other value means failure. A failed edit shows a warning, while a
            // failed add shows a tip.
            if (e.Result!=null)
            {
                if (guid != Guid.Empty)
                {
                    Int32 result = (Int32)e.Result;
                    if (result == 1)
                    {
                        MessageLanguage.ShowTips("Help_FrmSetupGuideStep3Operas_EditSuccess");
                        deleHasAdded();
                        this.Close();
                    }
                    else if (result == -2)
                    {
                        MessageLanguage.ShowWarning("Help_FrmSetupGuideStep3Operas_AlreadyExists");
                    }
                    else
                    {
                        MessageLanguage.ShowWarning("Help_FrmSetupGuideStep3Operas_EditFailed");
                    }
                }
                else
                {
                    Int32 result = (Int32)e.Result;
                    if (result == 1)
                    {
                        MessageLanguage.ShowTips("Help_FrmSetupGuideStep3Operas_SaveSuccess");
                        deleHasAdded();
                        this.Close();
                    }
                    else if (result == -2)
                    {
                        MessageLanguage.ShowWarning("Help_FrmSetupGuideStep3Operas_AlreadyExists");
                    }
                    else
                    {
                        MessageLanguage.ShowTips("Help_FrmSetupGuideStep3Operas_SaveFailed");
                    }
                }
            }
            else
            {
                MessageLanguage.ShowNetworkError();
            }          
        }

        
    }
}
