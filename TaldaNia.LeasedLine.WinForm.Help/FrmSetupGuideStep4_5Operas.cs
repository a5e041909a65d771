/*
 * Modal dialog that adds a site, or edits an existing site or website; both are BranchInfo records
 * handled through the branch service. On load it fills the parent combo with the corporation's
 * websites. It then either prepares an empty add form, when guid is Guid.Empty, or loads the
 * record into the controls. On save it validates the input, builds a new Site record or reuses the
 * loaded one, copies the inputs in through fill and calls the service. Only a result of 1 runs the
 * parent's refresh callback and closes the form.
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

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导：新增/修改站点（修改网点时不显示所属网点）
    /// </summary>
    public class FrmSetupGuideStep4_5Operas : FrmSetupGuideOperaBase
    {
        /// <summary>
        /// Container that owns valSite, so Dispose releases it together with the form.
        /// </summary>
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
        /// Builds the layout. The one validation rule, reported through valSite, is that txtName
        /// must not be empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetupGuideStep4_5Operas));
            this.pnl = new Panel();
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.lblParent = new Label();
            this.cboParent = new ComboBox();
            this.label3 = new Label();
            this.txtContact = new TextBox();
            this.label4 = new Label();
            this.txtTel = new TextBox();
            this.label5 = new Label();
            this.txtMobile = new TextBox();
            this.label6 = new Label();
            this.txtAddress = new TextBox();
            this.label7 = new Label();
            this.rtfRemark = new RichTextBox();
            this.label23 = new Label();
            this.txtRegisterName = new UnderLineTextBox();
            this.label24 = new Label();
            this.txtRegisterDate = new UnderLineTextBox();
            this.valSite = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BackColor = Color.Transparent;
            this.pnl.Controls.Add(this.label1);
            this.pnl.Controls.Add(this.txtName);
            this.pnl.Controls.Add(this.lblParent);
            this.pnl.Controls.Add(this.cboParent);
            this.pnl.Controls.Add(this.label3);
            this.pnl.Controls.Add(this.txtContact);
            this.pnl.Controls.Add(this.label4);
            this.pnl.Controls.Add(this.txtTel);
            this.pnl.Controls.Add(this.label5);
            this.pnl.Controls.Add(this.txtMobile);
            this.pnl.Controls.Add(this.label6);
            this.pnl.Controls.Add(this.txtAddress);
            this.pnl.Controls.Add(this.label7);
            this.pnl.Controls.Add(this.rtfRemark);
            this.pnl.Controls.Add(this.label23);
            this.pnl.Controls.Add(this.txtRegisterName);
            this.pnl.Controls.Add(this.label24);
            this.pnl.Controls.Add(this.txtRegisterDate);
            this.pnl.Location = new Point(47, 70);
            this.pnl.Name = "pnl";
            this.pnl.Size = new Size(564, 310);
            this.pnl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(40, 18);
            this.label1.Name = "label1";
            this.label1.Text = "站点名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(132, 14);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(262, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblParent
            // 
            this.lblParent.AutoSize = true;
            this.lblParent.Location = new Point(40, 50);
            this.lblParent.Name = "lblParent";
            this.lblParent.Text = "所属网点：";
            // 
            // cboParent
            // 
            this.cboParent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboParent.Location = new Point(132, 46);
            this.cboParent.Name = "cboParent";
            this.cboParent.Size = new Size(262, 20);
            this.cboParent.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(52, 82);
            this.label3.Name = "label3";
            this.label3.Text = "联系人：";
            // 
            // txtContact
            // 
            this.txtContact.Location = new Point(132, 78);
            this.txtContact.MaxLength = 20;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new Size(262, 21);
            this.txtContact.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(40, 114);
            this.label4.Name = "label4";
            this.label4.Text = "固定电话：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new Point(132, 110);
            this.txtTel.MaxLength = 20;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(262, 21);
            this.txtTel.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(64, 146);
            this.label5.Name = "label5";
            this.label5.Text = "手机：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new Point(132, 142);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(262, 21);
            this.txtMobile.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(40, 178);
            this.label6.Name = "label6";
            this.label6.Text = "联系地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new Point(132, 174);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(262, 21);
            this.txtAddress.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(64, 210);
            this.label7.Name = "label7";
            this.label7.Text = "备注：";
            // 
            // rtfRemark
            // 
            this.rtfRemark.Location = new Point(132, 206);
            this.rtfRemark.MaxLength = 200;
            this.rtfRemark.Name = "rtfRemark";
            this.rtfRemark.Size = new Size(262, 50);
            this.rtfRemark.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(52, 274);
            this.label23.Name = "label23";
            this.label23.Text = "登记人：";
            // 
            // txtRegisterName
            // 
            this.txtRegisterName.Location = new Point(132, 270);
            this.txtRegisterName.Name = "txtRegisterName";
            this.txtRegisterName.ReadOnly = true;
            this.txtRegisterName.Size = new Size(100, 21);
            this.txtRegisterName.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(240, 274);
            this.label24.Name = "label24";
            this.label24.Text = "登记日期：";
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.Location = new Point(310, 270);
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.ReadOnly = true;
            this.txtRegisterDate.Size = new Size(84, 21);
            this.txtRegisterDate.TabIndex = 8;
            // 
            // valSite
            // 
            this.valSite.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.ConsultationWindow;
            requiredValidator1.ControlToValidate = this.txtName;
            requiredValidator1.ErrorMessage = "请输入站点名称";
            requiredValidator1.InitialValue = null;
            this.valSite.Validators.Add(requiredValidator1);
            // 
            // FrmSetupGuideStep4_5Operas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(660, 440);
            this.Controls.Add(this.pnl);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSetupGuideStep4_5Operas";
            this.Text = "FrmSetupGuideStep4_5Operas";
            this.Load += new EventHandler(this.FrmSetupGuideStep4_5Operas_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnl, 0);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Panel pnl;
        private Label label1;
        private TextBox txtName;
        private Label lblParent;
        private ComboBox cboParent;
        private Label label3;
        private TextBox txtContact;
        private Label label4;
        private TextBox txtTel;
        private Label label5;
        private TextBox txtMobile;
        private Label label6;
        private TextBox txtAddress;
        private Label label7;
        private RichTextBox rtfRemark;
        private Label label23;
        private UnderLineTextBox txtRegisterName;
        private Label label24;
        private UnderLineTextBox txtRegisterDate;
        private Controls.Validation.ValidationProvider valSite;

        /// <summary>
        /// Refreshes the parent list, and is called only after a successful save.
        /// </summary>
        private FrmSetupGuideStep4_5.hasChildClosed deleHasAdded;
        /// <summary>
        /// Guid.Empty means add; any other value is the ID that Load reads and that save updates.
        /// </summary>
        private Guid guid;
        private IBranchInfoBll wcf;
        /// <summary>
        /// 修改时为服务返回的站点（或网点），新增时为空
        /// </summary>
        private BranchInfo branch;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="guid">站点编号，Guid.Empty 为新增</param>
        /// <param name="deleHasAdded">保存成功后刷新父窗体列表的委托</param>
        public FrmSetupGuideStep4_5Operas(Guid guid, FrmSetupGuideStep4_5.hasChildClosed deleHasAdded)
        {
            InitializeComponent();
            this.guid = guid;
            this.deleHasAdded = deleHasAdded;
            // Save is wired to the inner picture button's Click, not to btnSave itself.
            btnSave.PictureButton.Click += new EventHandler(btnSave_Click);
            wcf = WCFServiceProxies.Build<IBranchInfoBll>();
        }

        private void FrmSetupGuideStep4_5Operas_Load(object sender, EventArgs e)
        {
            // 站点所属的网点
            IList<BranchInfo> websites = wcf.GetBranchInfosByCorporationIDAndScopeType(AppContext.User.CorporationID, ScopeTypes.Website);
            // The combo is bound before any record is read, so SelectedValue below can match
            // ParentId against the bound IDs.
            this.cboParent.DataSource = websites;
            this.cboParent.DisplayMember = "Name";
            this.cboParent.ValueMember = "ID";
            if (guid == Guid.Empty)
            {
                lblTitle.Text = "新增站点";
                txtRegisterName.Text = AppContext.User.EmployeeName;
                // This date is shown only. A new record's AddTime is read again from
                // AppContext.CurrentTime when saving.
                txtRegisterDate.Text = AppContext.CurrentTime.ToString("yyyy-MM-dd");
                this.Text = lblTitle.Text;
                return;
            }
            branch = wcf.GetBranchInfoByID(guid);
            // A missing record shows a message and closes the form instead of leaving an empty
            // edit form.
            if (branch == null)
            {
                MessageBox.Show("该站点不存在或已被删除！");
                this.Close();
                return;
            }
            // 网点本身没有所属网点
            bool isWebsite = branch.ScopeType == ScopeTypes.Website;
            lblTitle.Text = isWebsite ? "修改网点" : "修改站点";
            lblParent.Visible = !isWebsite;
            cboParent.Visible = !isWebsite;
            txtName.Text = branch.Name;
            if (branch.ParentId.HasValue)
            {
                cboParent.SelectedValue = branch.ParentId.Value;
            }
            txtContact.Text = branch.Contact;
            txtTel.Text = branch.Tel;
            txtMobile.Text = branch.Mobile;
            txtAddress.Text = branch.Address;
            rtfRemark.Text = branch.Remark;
            txtRegisterName.Text = branch.RealName;
            txtRegisterDate.Text = branch.AddTime.ToString("yyyy-MM-dd");
            this.Text = lblTitle.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!valSite.Validate())
            {
                return;
            }
            // The parent is required only while the selector is visible, which keeps the Guid cast
            // in fill from meeting a null.
            if (cboParent.Visible && cboParent.SelectedValue == null)
            {
                MessageBox.Show("请选择所属网点！");
                return;
            }
            int result;
            try
            {
                if (guid == Guid.Empty)
                {
                    // New records are always Site scope, with a fresh ID and the current user's
                    // details, so this form never creates a website.
                    branch = new BranchInfo();
                    branch.ID = Guid.NewGuid();
                    branch.ScopeType = ScopeTypes.Site;
                    branch.CorporationID = AppContext.User.CorporationID;
                    branch.UserID = AppContext.User.ID;
                    branch.UserName = AppContext.User.U_UserName;
                    branch.RealName = AppContext.User.EmployeeName;
                    branch.AddTime = AppContext.CurrentTime;
                    branch.DelFlag = DelFlags.Normal;
                    fill(branch);
                    result = wcf.AddBranchInfo(branch);
                }
                else
                {
                    // Edits reuse the loaded record, so fields without a control, such as ID,
                    // ScopeType and AddTime, go back as loaded.
                    fill(branch);
                    result = wcf.SetBranchInfoByID(branch);
                }
            }
            catch (Exception)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // Any other result, such as 0, counts as a failure, and the form stays open for
            // another try.
            if (result == 1)
            {
                deleHasAdded();
                this.Close();
            }
            else
            {
                MessageBox.Show("保存失败，请稍后重试！");
            }
        }

        /// <summary>
        /// 把输入的资料写入站点
        /// </summary>
        private void fill(BranchInfo branchInfo)
        {
            branchInfo.Name = txtName.Text.Trim();
            if (cboParent.Visible)
            {
                // ParentName takes the combo's display text, which is the selected website's Name.
                branchInfo.ParentId = (Guid)cboParent.SelectedValue;
                branchInfo.ParentName = cboParent.Text;
            }
            branchInfo.Contact = txtContact.Text.Trim();
            branchInfo.Tel = txtTel.Text.Trim();
            branchInfo.Mobile = txtMobile.Text.Trim();
            branchInfo.Address = txtAddress.Text.Trim();
            branchInfo.Remark = rtfRemark.Text.Trim();
        }
    }
}
