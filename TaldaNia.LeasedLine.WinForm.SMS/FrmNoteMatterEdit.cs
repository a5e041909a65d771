/*
 * Loads, edits and saves one SMS template through the ISendSMSBll service proxy, which is used
 * both on the UI thread and on background workers. On Load, a nonzero TemID starts wdBackgroundSel
 * to fetch the record, and CboBind fills the category list. The fetched content and category are
 * then put back into the controls. SaveData validates the text, builds a record and hands it to
 * wdBackgroundEdit, whose DoWork adds or updates depending on TemID. Its completion handler
 * reports the outcome and closes the form with OK on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.SMS {
    /// <summary>
    /// Edit form for one template. TemID 0 adds a new template; any other value loads and updates
    /// that one.
    /// </summary>
    public class FrmNoteMatterEdit : EditFormBase {
        /// <summary>
        /// Shared by CboBind on the UI thread and by both workers' DoWork handlers on worker
        /// threads.
        /// </summary>
        private readonly ISendSMSBll smsmanger = WCFServiceProxies.Build<ISendSMSBll>();
        /// <summary>
        /// Holds the category records bound to cboType. It is assigned only in CboBind.
        /// </summary>
        private IList<SMStemplates> list;
        /// <summary>
        /// Set only in the constructors and read by both DoWork handlers.
        /// </summary>
        private int TemID;

        /// <summary>
        /// Leaves TemID at 0, so a form built this way adds a new template.
        /// </summary>
        public FrmNoteMatterEdit() {
            InitializeComponent();
        }

        public FrmNoteMatterEdit(int id, string sel)
            : this() {
            // A non-empty sel opens the form read-only. The button text "确定" is the only marker of
            // that mode, and SaveData checks for it.
            if (!string.IsNullOrEmpty(sel)) {
                TemID = id;
                this.btnSave.Text = "确定";
            } else {
                // Both branches store id, so the template is loaded in read-only mode and in edit
                // mode alike.
                TemID = id;
            }
        }

        public override bool SaveData() {
            try {
                // In read-only mode the form closes without validating or saving.
                if (this.btnSave.Text == "确定") {
                    this.Close();
                } else if (validationProvider1.Validate()) {
                    //进行验证
                    SMStemplates sms = new SMStemplates();
                    // This Normal flag and EnterpriseID match the values CboBind filters on when
                    // listing categories.
                    sms.Status = (byte)DelFlags.Normal;
                    sms.Content = txtMatter.Text;
                    sms.CascadeID = Convert.ToInt32(cboType.SelectedValue);
                    sms.EnterpriseID = AppContext.User.CorporationID;
                    // If a save is already running, the click is ignored.
                    if (!wdBackgroundEdit.IsBusy) {
                        // The record reaches wdBackgroundEdit_DoWork as e.Argument.
                        wdBackgroundEdit.RunWorkerAsync(sms);
                    }
                }
            } catch (Exception ex) {
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                // False is returned only when building the record or starting the worker throws.
                return false;
            }
            // This returns true once the save is queued, not when it succeeds. The outcome is
            // shown in wdBackgroundEdit_RunWorkerCompleted.
            return true;
        }

        public void CboBind() {
            try {
                // Categories are fetched synchronously on the UI thread, filtered by the Normal
                // flag and the user's corporation.
                list = smsmanger.GetSMStemplatesListByCascadeID((byte)DelFlags.Normal, AppContext.User.CorporationID, 0);

                CollectionHelper.GetDateTable(list.ToList());
                cboType.DataSource = list;
                // SelectedValue is the category ID. SaveData stores it as CascadeID, and loading
                // restores it.
                cboType.ValueMember = "ID";
                cboType.DisplayMember = "Content";
            } catch (Exception ex) {
                LoggingService.Error("绑定时发生异常，异常原因：" + ex.Message, ex);
            }
        }

        private void wdBackgroundEdit_DoWork(object sender, DoWorkEventArgs e) {
            try {

                SMStemplates sms = e.Argument as SMStemplates;
                if (sms == null) {
                    e.Result = null;
                }
                // Zero means a new template. Otherwise the existing ID is set so that record is
                // overwritten.
                if (TemID == 0) {
                    // The service's return value becomes e.Result and is converted to an int in
                    // the completion handler.
                    e.Result = smsmanger.AddSMStemplates(sms);
                } else {
                    sms.ID = TemID;
                    e.Result = smsmanger.SetSMStemplatesByID(sms);
                }

            } catch (Exception ex) {
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }

        private void wdBackgroundEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Null covers both a failed call and an exception logged in DoWork.
            if (e.Result == null) {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // For example, a result of 1 shows the success tip and closes the form, while 0 shows
            // AddFalse and leaves the form open for another try.
            int dr = Convert.ToInt32(e.Result);
            // A service result of zero or less counts as a failed save.
            if (dr <= 0) {
                MessageLanguage.ShowError("SMS_FrmNoteMatterEdit_AddFalse");
                return;
            }
            MessageLanguage.ShowSuccess("SMS_FrmNoteMatterEdit_AddTrue");
            // Setting OK tells the code that showed the form that a save succeeded.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmNoteMatterEdit_Load(object sender, EventArgs e) {
            // The completion handler runs on the UI thread after Load returns. So CboBind has
            // bound the list before SelectedValue is restored.
            if (TemID != 0) {
                DataBind();
            }
            CboBind();
        }

        public void DataBind() {
            try {
                // A second request while a load is running shows an error and is not queued.
                if (wdBackgroundSel.IsBusy) {
                    MessageLanguage.ShowNetworkError();
                    return;
                }
                wdBackgroundSel.RunWorkerAsync();
            } catch (Exception ex) {
                LoggingService.Error("获取时发生异常，异常原因：" + ex.Message, ex);
            }
        }

        private void wdBackgroundSel_DoWork(object sender, DoWorkEventArgs e) {
            try {
                // An exception leaves the result null, and the completion handler reports that as
                // a network error.
                e.Result = smsmanger.GetSMStemplatesByID(TemID);

            } catch (Exception ex) {
                LoggingService.Error("获取参数时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;
            }
        }

        private void wdBackgroundSel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Result == null) {
                MessageLanguage.ShowNetworkError();
                return;
            }

            SMStemplates item = e.Result as SMStemplates;
            txtMatter.Text = item.Content;
            // This matches an item's ID only because CboBind has already set ValueMember on the
            // bound list.
            cboType.SelectedValue = item.CascadeID;
        }

        private void txtMatter_TextChanged(object sender, EventArgs e) {
            // Setting Text raises TextChanged again, so the text is cut one character per pass
            // until it reaches 350. For example, 352 characters become 351, then 350.
            if (txtMatter.Text.Length > 350) {
                MessageLanguage.ShowTips("SMS_FrmNoteMatterEdit_MaxLength");
                // The cut always removes characters from the end of the text, wherever the new
                // text was inserted.
                txtMatter.Text = txtMatter.Text.Substring(0, txtMatter.Text.Length - 1);
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Disposing components also disposes validationProvider1, which was created in that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnSave and btnCanel are not declared here and are only positioned. The required
        /// validator rejects an empty template body, and MaxLength 350 matches the limit in
        /// txtMatter_TextChanged.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            RequiredValidator requiredValidator1 = new RequiredValidator();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmNoteMatterEdit));
            this.txtMatter = new TextBox();
            this.label1 = new Label();
            this.cboType = new ComboBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.validationProvider1 = new ValidationProvider(this.components);
            this.wdBackgroundEdit = new WDBackgroundWorker();
            this.wdBackgroundSel = new WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnSave.Location = new Point(106, 158);
            this.btnSave.TabIndex = 2;
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnCanel.Location = new Point(198, 158);
            this.btnCanel.TabIndex = 3;
            // 
            // txtMatter
            // 
            this.txtMatter.Location = new Point(96, 36);
            this.txtMatter.MaxLength = 350;
            this.txtMatter.Multiline = true;
            this.txtMatter.Name = "txtMatter";
            this.txtMatter.ScrollBars = ScrollBars.Vertical;
            this.txtMatter.Size = new Size(257, 110);
            this.txtMatter.TabIndex = 1;
            this.txtMatter.TextChanged += new EventHandler(this.txtMatter_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(25, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "所属类型：";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new Point(96, 6);
            this.cboType.Name = "cboType";
            this.cboType.Size = new Size(177, 20);
            this.cboType.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(25, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "模板内容：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(8, 39);
            this.label3.Name = "label3";
            this.label3.Size = new Size(11, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(8, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(11, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "*";
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = ErrorNotifyType.MessageBox;
            requiredValidator1.ControlToValidate = this.txtMatter;
            requiredValidator1.ErrorMessage = "模板内容不能为空！";
            requiredValidator1.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
            // 
            // wdBackgroundEdit
            // 
            this.wdBackgroundEdit.Alpha = 150;
            this.wdBackgroundEdit.IsNesshadeLayer = true;
            this.wdBackgroundEdit.IsShowMessage = false;
            this.wdBackgroundEdit.MessageTip = null;
            this.wdBackgroundEdit.ShowControl = this;
            this.wdBackgroundEdit.WaitingDate = 0;
            this.wdBackgroundEdit.DoWork += new DoWorkEventHandler(this.wdBackgroundEdit_DoWork);
            this.wdBackgroundEdit.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdBackgroundEdit_RunWorkerCompleted);
            // 
            // wdBackgroundSel
            // 
            this.wdBackgroundSel.Alpha = 150;
            this.wdBackgroundSel.IsNesshadeLayer = true;
            this.wdBackgroundSel.IsShowMessage = false;
            this.wdBackgroundSel.MessageTip = null;
            this.wdBackgroundSel.ShowControl = this;
            this.wdBackgroundSel.WaitingDate = 0;
            this.wdBackgroundSel.DoWork += new DoWorkEventHandler(this.wdBackgroundSel_DoWork);
            this.wdBackgroundSel.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdBackgroundSel_RunWorkerCompleted);
            // 
            // FrmNoteMatterEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(379, 193);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.txtMatter);
            this.Controls.Add(this.label2);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new Size(385, 225);
            this.MinimumSize = new Size(385, 225);
            this.Name = "FrmNoteMatterEdit";
            this.Text = "模板内容";
            this.Load += new EventHandler(this.FrmNoteMatterEdit_Load);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtMatter, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.cboType, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private ComboBox cboType;
        private Label label2;
        private TextBox txtMatter;
        private Label label3;
        private Label label4;
        private ValidationProvider validationProvider1;
        /// <summary>
        /// The save and load workers are separate, so each has its own IsBusy check and a save is
        /// never refused because a load is running.
        /// </summary>
        private WDBackgroundWorker wdBackgroundEdit;
        private WDBackgroundWorker wdBackgroundSel;
    }
}
