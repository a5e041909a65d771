/*
 * A setup guide step that shows the company's process value as checkboxes and saves it when it has
 * changed. On load, bgWorkerGet reads the company's ProcessSet through IProcessSetBll and ticks
 * each box from its flag bits. Next rebuilds the value from the boxes on top of the loaded bits.
 * If nothing changed it moves straight to FrmSetupGuideStep2; otherwise bgWorkerSet saves a new
 * ProcessSet and moves on only when the service returns 1. loadedProcess is the shared baseline,
 * both for that comparison and for the bits that no checkbox controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using HasACourseOfaction = TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction;

namespace TaldaNia.LeasedLine.WinForm.Help
{
    /// <summary>
    /// 设置向导第一步：业务流程设置（可选的出入库环节）
    /// </summary>
    public class FrmSetupGuideStep1_1 : FrmSetupGuideBase
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        private Panel pnlProcess;
        private CheckBox chkStationConfirm;
        private CheckBox chkConsignmentStorage;
        private CheckBox chkStowageLibrary;
        private CheckBox chkStowageStorage;
        private CheckBox chkPaiSong;
        private Panel pnlButtons;
        private SetupGuide.Control.GuideButtons btnPreSetp;
        private SetupGuide.Control.GuideButtons btnNextStep;
        private SetupGuide.Control.GuideButtons btnCancel;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerGet;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerSet;

        private Form form;
        private FrmGuideLoader fgl;
        private IProcessSetBll wcf;
        /// <summary>
        /// 服务上读到的流程值，保存时只改可选环节的位
        /// </summary>
        private int loadedProcess;
        private ProcessSet process;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.pnlProcess = new Panel();
            this.chkStationConfirm = new CheckBox();
            this.chkConsignmentStorage = new CheckBox();
            this.chkStowageLibrary = new CheckBox();
            this.chkStowageStorage = new CheckBox();
            this.chkPaiSong = new CheckBox();
            this.pnlButtons = new Panel();
            this.btnPreSetp = new SetupGuide.Control.GuideButtons();
            this.btnNextStep = new SetupGuide.Control.GuideButtons();
            this.btnCancel = new SetupGuide.Control.GuideButtons();
            this.bgWorkerGet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.bgWorkerSet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.pnlProcess.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "流程设置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(25, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "勾选贵公司业务中需要的出入库环节。托运、配载、签收、结算等环节始终启用。修改流程后专线宝将重启。";
            // 
            // pnlProcess
            // 
            this.pnlProcess.BackColor = System.Drawing.Color.Transparent;
            this.pnlProcess.Controls.Add(this.chkStationConfirm);
            this.pnlProcess.Controls.Add(this.chkConsignmentStorage);
            this.pnlProcess.Controls.Add(this.chkStowageLibrary);
            this.pnlProcess.Controls.Add(this.chkStowageStorage);
            this.pnlProcess.Controls.Add(this.chkPaiSong);
            this.pnlProcess.Location = new System.Drawing.Point(47, 100);
            this.pnlProcess.Name = "pnlProcess";
            this.pnlProcess.Size = new System.Drawing.Size(564, 270);
            this.pnlProcess.TabIndex = 2;
            // 
            // chkStationConfirm
            // 
            this.chkStationConfirm.AutoSize = true;
            this.chkStationConfirm.Location = new System.Drawing.Point(20, 20);
            this.chkStationConfirm.Name = "chkStationConfirm";
            this.chkStationConfirm.TabIndex = 0;
            this.chkStationConfirm.Text = "起始站确认";
            // 
            // chkConsignmentStorage
            // 
            this.chkConsignmentStorage.AutoSize = true;
            this.chkConsignmentStorage.Location = new System.Drawing.Point(20, 60);
            this.chkConsignmentStorage.Name = "chkConsignmentStorage";
            this.chkConsignmentStorage.TabIndex = 1;
            this.chkConsignmentStorage.Text = "托运入库";
            // 
            // chkStowageLibrary
            // 
            this.chkStowageLibrary.AutoSize = true;
            this.chkStowageLibrary.Location = new System.Drawing.Point(20, 100);
            this.chkStowageLibrary.Name = "chkStowageLibrary";
            this.chkStowageLibrary.TabIndex = 2;
            this.chkStowageLibrary.Text = "配单出库";
            // 
            // chkStowageStorage
            // 
            this.chkStowageStorage.AutoSize = true;
            this.chkStowageStorage.Location = new System.Drawing.Point(20, 140);
            this.chkStowageStorage.Name = "chkStowageStorage";
            this.chkStowageStorage.TabIndex = 3;
            this.chkStowageStorage.Text = "配载入库";
            // 
            // chkPaiSong
            // 
            this.chkPaiSong.AutoSize = true;
            this.chkPaiSong.Location = new System.Drawing.Point(20, 180);
            this.chkPaiSong.Name = "chkPaiSong";
            this.chkPaiSong.TabIndex = 4;
            this.chkPaiSong.Text = "中转、自提、送货出库";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnNextStep);
            this.pnlButtons.Controls.Add(this.btnPreSetp);
            this.pnlButtons.Location = new System.Drawing.Point(425, 398);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(230, 42);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnPreSetp
            // 
            this.btnPreSetp.BackColor = System.Drawing.Color.Transparent;
            this.btnPreSetp.ButtonType = SetupGuide.Control.GuideButtons.ButtonTypes.上一步;
            this.btnPreSetp.Location = new System.Drawing.Point(3, 3);
            this.btnPreSetp.Name = "btnPreSetp";
            this.btnPreSetp.Size = new System.Drawing.Size(76, 36);
            this.btnPreSetp.TabIndex = 0;
            // 
            // btnNextStep
            // 
            this.btnNextStep.BackColor = System.Drawing.Color.Transparent;
            this.btnNextStep.ButtonType = SetupGuide.Control.GuideButtons.ButtonTypes.下一步;
            this.btnNextStep.Location = new System.Drawing.Point(79, 3);
            this.btnNextStep.Name = "btnNextStep";
            this.btnNextStep.Size = new System.Drawing.Size(72, 36);
            this.btnNextStep.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonType = SetupGuide.Control.GuideButtons.ButtonTypes.取消;
            this.btnCancel.Location = new System.Drawing.Point(151, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 36);
            this.btnCancel.TabIndex = 2;
            // 
            // bgWorkerGet
            // 
            this.bgWorkerGet.Alpha = 150;
            this.bgWorkerGet.IsNesshadeLayer = true;
            this.bgWorkerGet.IsShowMessage = false;
            this.bgWorkerGet.MessageTip = null;
            this.bgWorkerGet.ShowControl = this.pnlProcess;
            this.bgWorkerGet.WaitingDate = 0;
            this.bgWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerGet_DoWork);
            this.bgWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerGet_RunWorkerCompleted);
            // 
            // bgWorkerSet
            // 
            this.bgWorkerSet.Alpha = 150;
            this.bgWorkerSet.IsNesshadeLayer = true;
            this.bgWorkerSet.IsShowMessage = false;
            this.bgWorkerSet.MessageTip = null;
            this.bgWorkerSet.ShowControl = this.pnlProcess;
            this.bgWorkerSet.WaitingDate = 0;
            this.bgWorkerSet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerSet_DoWork);
            this.bgWorkerSet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerSet_RunWorkerCompleted);
            // 
            // FrmSetupGuideStep1_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pnlProcess);
            this.Controls.Add(this.pnlButtons);
            this.Name = "FrmSetupGuideStep1_1";
            this.Text = "流程设置";
            this.Load += new EventHandler(this.FrmSetupGuideStep1_1_Load);
            this.pnlProcess.ResumeLayout(false);
            this.pnlProcess.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSetupGuideStep1_1()
        {
            InitializeComponent();
            form = this;
            this.btnPreSetp.PictureButton.Click += new EventHandler(btnPreSetp_Click);
            this.btnNextStep.PictureButton.Click += new EventHandler(btnNextStep_Click);
            this.btnCancel.PictureButton.Click += new EventHandler(btnCancel_Click);
            // The proxy is built once per page and reused by both workers.
            wcf = WCFServiceProxies.Build<IProcessSetBll>();
        }

        private void FrmSetupGuideStep1_1_Load(object sender, EventArgs e)
        {
            fgl = form.Tag as FrmGuideLoader;
            refreshForm();
        }

        private void btnPreSetp_Click(object sender, EventArgs e)
        {
            fgl.setPanelForm("FrmSetupGuideWelcome");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            fgl.closeGuide();
        }

        /// <summary>
        /// 下一步：流程有改动先保存，保存成功后再进入员工设置
        /// </summary>
        private void btnNextStep_Click(object sender, EventArgs e)
        {
            int procint = getProcess();
            // An unchanged value skips the save, so going back to this step and pressing Next
            // again writes no new record.
            if (procint == loadedProcess)
            {
                fgl.setPanelForm("FrmSetupGuideStep2");
                return;
            }
            // Kept in a field because bgWorkerSet_DoWork sends it and the success handler reads
            // Process back from it.
            process = new ProcessSet();
            process.Process = procint;
            process.CorporationID = AppContext.User.CorporationID;
            process.AddTime = AppContext.CurrentTime;
            process.UserID = AppContext.User.ID;
            process.UserName = AppContext.User.U_UserName;
            // A second click while a save is still running is ignored.
            if (!bgWorkerSet.IsBusy)
            {
                bgWorkerSet.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 由勾选的环节得到流程值（其余位保持读到的值）
        /// </summary>
        private int getProcess()
        {
            // Starting from loadedProcess keeps every bit that has no checkbox; only the five
            // masks below are changed.
            int procint = loadedProcess;
            procint = setBit(procint, (int)HasACourseOfaction.StationConfirm, chkStationConfirm.Checked);
            procint = setBit(procint, (int)HasACourseOfaction.ConsignmentStorage, chkConsignmentStorage.Checked);
            procint = setBit(procint, (int)HasACourseOfaction.StowageLibrary, chkStowageLibrary.Checked);
            procint = setBit(procint, (int)HasACourseOfaction.StowageStorage, chkStowageStorage.Checked);
            // One checkbox drives three flags: their OR-ed mask is set or cleared as a whole.
            procint = setBit(procint, (int)HasACourseOfaction.TransitLibrary | (int)HasACourseOfaction.MentionedLibrary | (int)HasACourseOfaction.DeliveryLibrary, chkPaiSong.Checked);
            return procint;
        }

        private static int setBit(int value, int bit, bool on)
        {
            // With value 5 (binary 101), turning on bit 2 gives 7 (111) and turning off bit 4
            // gives 1 (001). A mask with several bits sets or clears all of them.
            return on ? value | bit : value & ~bit;
        }

        private void bgWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = wcf.GetProcessSetsByCorporationID(AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                // -100 is only a marker; the completion handler treats any int as a failed read.
                e.Result = -100;
            }
        }

        private void bgWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                // A null result leaves the boxes and loadedProcess unchanged and shows no message.
                return;
            }
            if (e.Result.GetType() == typeof(int))
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // This becomes the baseline for getProcess and for the change test in
            // btnNextStep_Click.
            loadedProcess = ((ProcessSet)e.Result).Process;
            chkStationConfirm.Checked = (loadedProcess & (int)HasACourseOfaction.StationConfirm) != 0;
            chkConsignmentStorage.Checked = (loadedProcess & (int)HasACourseOfaction.ConsignmentStorage) != 0;
            chkStowageLibrary.Checked = (loadedProcess & (int)HasACourseOfaction.StowageLibrary) != 0;
            chkStowageStorage.Checked = (loadedProcess & (int)HasACourseOfaction.StowageStorage) != 0;
            // This box reads only the DeliveryLibrary bit, while getProcess writes all three of
            // its bits from it.
            chkPaiSong.Checked = (loadedProcess & (int)HasACourseOfaction.DeliveryLibrary) != 0;
        }

        private void bgWorkerSet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = wcf.AddProcessSet(process);
            }
            catch (Exception)
            {
                // A failed call yields null, which is reported below as a network error.
                e.Result = null;
            }
        }

        private void bgWorkerSet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // The cast expects an int. 1 is success, -1 shows a warning, and any other number
                // shows an error; only success moves to the next step.
                if ((int)e.Result == 1)
                {
                    // 流程已改：关闭向导时通知所有用户下线并重启专线宝
                    loadedProcess = process.Process;
                    FrmGuideLoader.hasProcessEdited = true;
                    MessageLanguage.ShowTips("Help_FrmSetupGuideStep1_SaveSuccess");
                    fgl.setPanelForm("FrmSetupGuideStep2");
                }
                else if ((int)e.Result == -1)
                {
                    MessageLanguage.ShowWarning("Help_FrmSetupGuideStep1_SaveFailed");
                }
                else
                {
                    MessageLanguage.ShowError("Help_FrmSetupGuideStep1_SaveException");
                }
            }
            else
            {
                MessageLanguage.ShowNetworkError();
            }
        }

        /// <summary>
        /// 再次显示时重新读取流程设置
        /// </summary>
        public void refreshForm()
        {
            // Ignored while a read is already in progress.
            if (!this.bgWorkerGet.IsBusy)
            {
                this.bgWorkerGet.RunWorkerAsync();
            }
        }
    }
}
