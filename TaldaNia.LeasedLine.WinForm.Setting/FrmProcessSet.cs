/*
 * Lets a user pick which optional business flows the company uses, shows each choice as a
 * clickable picture and saves the choices to the server as one bit-flag integer. On load,
 * bgWorkerGet reads the stored integer, setProcessPic turns it into the flow dictionary and the
 * pictures, and copyToTemp snapshots that state. A save first runs bgWorkerCanDo, which forces
 * back on any flow being turned off while bills still wait in that flow's state. Only if nothing
 * was forced does saveProcess build a ProcessSet and run bgWorkerSet. When a save actually changes
 * the set of flows, the application closes the company's users and restarts itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Setting.Properties;
using TaldaNia.LeasedLine.WinForm.Controls;
using System.Diagnostics;
using System.Reflection;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Setting
{
    public partial class FrmProcessSet : EditFormBase
    {
        private Form form;
        /// <summary>
        /// Service proxy used to read the stored setting, save a new one, and close the company's
        /// user sessions after a change.
        /// </summary>
        private IProcessSetBll wcf;
        /// <summary>
        /// Built by saveProcess and read by bgWorkerSet_DoWork, so it must be assigned before that
        /// worker starts.
        /// </summary>
        private ProcessSet process;
        /// <summary>
        /// Set by any picture click and cleared after a save starts or the user agrees to close;
        /// drives the "discard changes?" prompts.
        /// </summary>
        private bool isEdited;
        /// <summary>
        /// Current on/off state of each flow, keyed by name. "PaiSong" has no bit of its own; it
        /// mirrors the delivery group of TransitLibrary, MentionedLibrary and DeliveryLibrary,
        /// which are always switched together.
        /// </summary>
        private Dictionary<string, bool> flow = new Dictionary<string, bool>();
        /// <summary>
        /// Snapshot of flow as last loaded or saved; hasChanged compares against it to decide
        /// whether a restart is needed.
        /// </summary>
        private Dictionary<string, bool> flowTemp = new Dictionary<string, bool>();
        /// <summary>
        /// Names of flows that cannot be turned off, each followed by "，"; the completion handler
        /// trims the last separator and counts the rest.
        /// </summary>
        private StringBuilder str2 = new StringBuilder();
        private IConsignmentBill Consignment = WCFServiceProxies.Build<IConsignmentBill>();
        private IStowageBll Stowage = WCFServiceProxies.Build<IStowageBll>();
        /// <summary>
        /// State label of the most recently found blocking flow, used only in the single-flow
        /// warning message.
        /// </summary>
        private String str;
        ICheckPermissions checkPermanage = new CheckPermissions();
        /// <summary>
        /// Result of hasChanged after a successful save; true triggers the forced logout and
        /// restart.
        /// </summary>
        private bool hasProcessEdited;
        /// <summary>
        /// True while bgWorkerCanDo has found no flow that must stay on; false blocks the save.
        /// </summary>
        private bool nothing;

        /// <summary>
        /// Every key must be added here, because the handlers use the indexer, which throws
        /// KeyNotFoundException for a missing key.
        /// </summary>
        public FrmProcessSet()
        {
            InitializeComponent();
            form = this;

            //流程
            flow.Add("StationConfirm", false);
            flow.Add("ConsignmentStorage", false);
            flow.Add("StowageLibrary", false);
            flow.Add("StowageStorage", false);
            flow.Add("TransitLibrary", false);
            flow.Add("MentionedLibrary", false);
            flow.Add("DeliveryLibrary", false);
            flow.Add("PaiSong", false);

            wcf = WCFServiceProxies.Build<IProcessSetBll>();
            hasProcessEdited = false;
        }

        /// <summary>
        /// Disables saving for users without the save permission, then starts loading the stored
        /// setting.
        /// </summary>
        private void FrmProcessSet_Load(object sender, EventArgs e)
        {
            this.Text = "自定义流程设置";
            btnSave.Enabled = checkPermanage.ValidatePermissionMenun(PermissionType.FrmProcessSetupbtnSave);
            // The load is asynchronous, so the pictures are not final until
            // bgWorkerGet_RunWorkerCompleted has run.
            refreshForm();
        }


        /// <summary>
        /// 保存
        /// </summary>
        public override bool SaveData()
        {
            // Returns true as soon as the check worker is started; whether the save really
            // happened is only known later in the worker completion handlers.
            startSave();
            return true;
        }

        /// <summary>
        /// Closes at once when nothing is edited; otherwise asks first, with "No" as the default
        /// button.
        /// </summary>
        private void leaveThisForm()
        {
            if (isEdited)
            {
                DialogResult result = MessageBox.Show("数据已修改，是否继续关闭？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // Cleared before Close so that FrmProcessSet_FormClosing does not ask the same
                    // question a second time.
                    isEdited = false;
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 保存流程。先转化为十进制整数
        /// </summary>
        private void saveProcess()
        {
            // Each flow set to true ORs its HasACourseOfaction bit into procint; "PaiSong" has no
            // branch and adds nothing, since the delivery group is stored through its three own
            // keys.
            int procint = 0;
            foreach (string str in flow.Keys)
            {
                if (str == "StationConfirm")
                {
                    procint = flow[str] ? procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StationConfirm : procint;
                }
                else if (str == "ConsignmentStorage")
                {
                    procint = flow[str] ? procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.ConsignmentStorage : procint;
                }
                else if (str == "StowageLibrary")
                {
                    procint = flow[str] ? procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StowageLibrary : procint;
                }
                else if (str == "StowageStorage")
                {
                    procint = flow[str] ? procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StowageStorage : procint;
                }
                else if (str == "TransitLibrary")
                {
                    procint = flow[str] ? procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.TransitLibrary : procint;
                }
                else if (str == "MentionedLibrary")
                {
                    procint = flow[str] ? procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.MentionedLibrary : procint;
                }
                else if (str == "DeliveryLibrary")
                {
                    procint = flow[str] ? procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.DeliveryLibrary : procint;
                }
            }
            //不让取消的流程依然保存起来
            procint = procint | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.SigningConfirm | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.ConsignmentSigning | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.SendGoodsSigning | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.ConsignmentSettlement | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.SendGoodsSettlement | (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.Acceptance;

            // procint by now also carries the six flows that cannot be turned off in this form, so
            // they stay set whatever the user chose.
            process = new ProcessSet();
            process.Process = procint;
            process.CorporationID = AppContext.User.CorporationID;
            process.AddTime = AppContext.CurrentTime; ;
            process.UserID = AppContext.User.ID;
            process.UserName = AppContext.User.U_UserName;
            // The save itself runs on the worker; its outcome is reported in
            // bgWorkerSet_RunWorkerCompleted.
            bgWorkerSet.RunWorkerAsync();
            // Cleared as soon as the save starts, before the server answers, so a failed save no
            // longer prompts on close.
            isEdited = false;
        }



        /// <summary>
        /// 启始站确认
        /// </summary>
        private void picQiShiZhanButton_Click(object sender, EventArgs e)
        {
            // Each picture click flips one flag and swaps the picture; some flows show no image
            // when off, others show a different image.
            if (flow["StationConfirm"])
            {
                picQiShiZhanButton.Image = null;
                flow["StationConfirm"] = false;
            }
            else
            {
                picQiShiZhanButton.Image = Resources.img_A_09;
                flow["StationConfirm"] = true;
            }
            isEdited = true;
        }

        /// <summary>
        /// 托运单入库
        /// </summary>
        private void picTuoYunRuKuButton_Click(object sender, EventArgs e)
        {
            // Off shows Resources.tuoyun and on shows Resources.tuoyun1, the same images
            // setProcessPic uses for this flow.
            if (flow["ConsignmentStorage"])
            {
                picTuoYunRuKuButton.Image = Resources.tuoyun;
                flow["ConsignmentStorage"] = false;
            }
            else
            {
                picTuoYunRuKuButton.Image = Resources.tuoyun1;
                flow["ConsignmentStorage"] = true;
            }
            isEdited = true;
        }


        /// <summary>
        /// 配单出库
        /// </summary>
        private void picPeiDanButton_Click(object sender, EventArgs e)
        {
            if (flow["StowageLibrary"])
            {

                picPeiDanButton.Image = Resources.peidan;
                flow["StowageLibrary"] = false;
            }
            else
            {
                picPeiDanButton.Image = Resources.peidan1;
                flow["StowageLibrary"] = true;
            }
            isEdited = true;
        }

        /// <summary>
        /// 配载入库
        /// </summary>
        private void picPeiZaiRuKuButton_Click(object sender, EventArgs e)
        {
            if (flow["StowageStorage"])
            {
                picPeiZaiRuKuButton.Image = null;
                flow["StowageStorage"] = false;
            }
            else
            {
                picPeiZaiRuKuButton.Image = Resources.peiru1;
                flow["StowageStorage"] = true;
            }
            isEdited = true;
        }


        /// <summary>
        /// 派送单出库
        /// </summary>
        private void picPaiSongChuKuButton_Click(object sender, EventArgs e)
        {
            // One picture stands for the whole delivery group, so all four keys are set together;
            // this keeps setProcessPic's single-bit test on TransitLibrary consistent with what is
            // saved.
            if (flow["PaiSong"])
            {
                picPaiSongChuKuButton.Image = null;
                flow["PaiSong"] = false;
                flow["TransitLibrary"] = false;
                flow["MentionedLibrary"] = false;
                flow["DeliveryLibrary"] = false;
            }
            else
            {
                picPaiSongChuKuButton.Image = Resources.img_A_05;
                flow["PaiSong"] = true;
                flow["TransitLibrary"] = true;
                flow["MentionedLibrary"] = true;
                flow["DeliveryLibrary"] = true;
            }
            isEdited = true;
        }


        /// <summary>
        /// 从服务器上获取信息委托
        /// </summary>
        private void bgWorkerGet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Returns the stored ProcessSet, or null when the company has none.
                e.Result = wcf.GetProcessSetsByCorporationID(AppContext.User.CorporationID);
            }
            catch (Exception)
            {
                // An int marks failure; the completion handler tells it apart from a ProcessSet by
                // its type.
                e.Result = -100;
            }
        }


        /// <summary>
        /// 从服务器上获取信息完成
        /// </summary>
        private void bgWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //null container
            if (e.Result == null)
            {
                // With no stored setting, every flow stays false, and that all-false state becomes
                // the baseline for hasChanged.
                copyToTemp();
                return;
            }

            //error
            if (e.Result.GetType() == typeof(int))
            {
                // Returns without touching flow or flowTemp, so the form keeps the constructor's
                // all-false state.
                MessageLanguage.ShowNetworkError();
                return;
            }

            // setProcessPic also calls copyToTemp, so after this the loaded state is both shown
            // and snapshotted.
            ProcessSet proc = (ProcessSet)e.Result;
            setProcessPic(proc.Process);
        }


        /// <summary>
        /// 保存
        /// </summary>
        private void bgWorkerSet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The server answers 1 for success and -1 for failure; any other value is shown as
                // a save exception.
                e.Result = wcf.AddProcessSet(process);
            }
            catch (Exception)
            {
                // Null here means the call threw, and the completion handler reports it as a
                // network error.
                e.Result = null;
            }
        }

        /// <summary>
        /// 保存完成
        /// </summary>
        private void bgWorkerSet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result comes only from the exception branch in bgWorkerSet_DoWork.
            if (e.Result != null)
            {
                //完成
                if ((int)e.Result == 1)
                {
                    // Must run before copyToTemp, which overwrites the snapshot this comparison
                    // needs.
                    hasProcessEdited = hasChanged();
                    copyToTemp();
                    MessageLanguage.ShowTips("Help_FrmSetupGuideStep1_SaveSuccess");
                    if (hasProcessEdited)
                    {
                        MessageLanguage.ShowTips("Setting_FrmProcessSetup_Tips");
                        //关闭所有用户
                        wcf.CloseAllUserByCorporationID(AppContext.User.CorporationID);

                        // After the company's users are closed, setForceExit is invoked by
                        // reflection on the open form named "FrmMain", a new copy of the
                        // executable is started, and this process ends, so the new flows apply at
                        // the next login.
                        Form frmMain1 = Application.OpenForms["FrmMain"];
                        Type t = frmMain1.GetType();
                        MethodInfo m = t.GetMethod("setForceExit");
                        m.Invoke(frmMain1, null);
                        Process.Start(Application.ExecutablePath);
                        System.Environment.Exit(0);
                    }
                }
                //保存失败
                else if ((int)e.Result == -1)
                {
                    // The server reported -1, so the setting was not stored.
                    MessageLanguage.ShowWarning("Help_FrmSetupGuideStep1_SaveFailed");
                }
                //保存异常
                else
                {
                    // Any result other than 1 or -1 lands here.
                    MessageLanguage.ShowError("Help_FrmSetupGuideStep1_SaveException");
                }
            }
            else
            {
                // The save call threw before returning a result.
                MessageLanguage.ShowNetworkError();
            }
        }

        /// <summary>
        /// Compares only the seven stored keys; "PaiSong" is left out because it always matches
        /// TransitLibrary. Expects copyToTemp to have filled flowTemp.
        /// </summary>
        private bool hasChanged()
        {
            // Returns true at the first difference, e.g. turning off StowageStorage alone makes
            // this method true at the fourth test.
            if (flow["StationConfirm"] != flowTemp["StationConfirm"])
            {
                return true;
            }
            if (flow["ConsignmentStorage"] != flowTemp["ConsignmentStorage"])
            {
                return true;
            }
            if (flow["StowageLibrary"] != flowTemp["StowageLibrary"])
            {
                return true;
            }
            if (flow["StowageStorage"] != flowTemp["StowageStorage"])
            {
                return true;
            }
            if (flow["TransitLibrary"] != flowTemp["TransitLibrary"])
            {
                return true;
            }
            if (flow["MentionedLibrary"] != flowTemp["MentionedLibrary"])
            {
                return true;
            }
            if (flow["DeliveryLibrary"] != flowTemp["DeliveryLibrary"])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 设置快速按钮的图片和状态
        /// </summary>
        /// <param name="proc"></param>
        private void setProcessPic(int proc)
        {
            //启始站确认
            if ((proc & (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StationConfirm) == (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StationConfirm)
            {
                // A flow is on when all bits of its enum value are present in proc.
                picQiShiZhanButton.Image = Resources.img_A_09;
                flow["StationConfirm"] = true;
            }
            else
            {
                picQiShiZhanButton.Image = null;
                flow["StationConfirm"] = false;
            }
            //托运单入库
            if ((proc & (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.ConsignmentStorage) == (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.ConsignmentStorage)
            {
                picTuoYunRuKuButton.Image = Resources.tuoyun1;
                flow["ConsignmentStorage"] = true;
            }
            else
            {
                picTuoYunRuKuButton.Image = Resources.tuoyun;
                flow["ConsignmentStorage"] = false;
            }
            //配单出库
            if ((proc & (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StowageLibrary) == (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StowageLibrary)
            {
                picPeiDanButton.Image = Resources.peidan1;
                flow["StowageLibrary"] = true;
            }
            else
            {
                picPeiDanButton.Image = Resources.peidan;
                flow["StowageLibrary"] = false;
            }
            //配载入库
            if ((proc & (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StowageStorage) == (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.StowageStorage)
            {
                picPeiZaiRuKuButton.Image = Resources.peiru1;
                flow["StowageStorage"] = true;
            }
            else
            {
                picPeiZaiRuKuButton.Image = null;
                flow["StowageStorage"] = false;
            }
            //派送出库
            if ((proc & (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.TransitLibrary) == (int)TaldaNia.LeasedLine.Ent.Sendgoods.HasACourseOfaction.TransitLibrary)
            {
                // Only the TransitLibrary bit is read; the MentionedLibrary and DeliveryLibrary
                // flags and "PaiSong" simply follow it.
                picPaiSongChuKuButton.Image = Resources.img_A_05;
                flow["PaiSong"] = true;
                flow["TransitLibrary"] = true;
                flow["MentionedLibrary"] = true;
                flow["DeliveryLibrary"] = true;
            }
            else
            {
                picPaiSongChuKuButton.Image = null;

                flow["PaiSong"] = false;
                flow["TransitLibrary"] = false;
                flow["MentionedLibrary"] = false;
                flow["DeliveryLibrary"] = false;
            }
            // The state just loaded becomes the baseline for the next hasChanged call.
            copyToTemp();
        }

        /// <summary>
        /// Rebuilds flowTemp from scratch with every key set to false, then copies each true value
        /// from flow. "PaiSong" always stays false here, which hasChanged ignores.
        /// </summary>
        private void copyToTemp()
        {
            flowTemp.Clear();
            flowTemp.Add("StationConfirm", false);
            flowTemp.Add("ConsignmentStorage", false);
            flowTemp.Add("StowageLibrary", false);
            flowTemp.Add("StowageStorage", false);
            flowTemp.Add("TransitLibrary", false);
            flowTemp.Add("MentionedLibrary", false);
            flowTemp.Add("DeliveryLibrary", false);
            flowTemp.Add("PaiSong", false);

            if (flow["StationConfirm"])
            {
                flowTemp["StationConfirm"] = true;
            }
            if (flow["ConsignmentStorage"])
            {
                flowTemp["ConsignmentStorage"] = true;
            }
            if (flow["StowageLibrary"])
            {
                flowTemp["StowageLibrary"] = true;
            }
            if (flow["StowageStorage"])
            {
                flowTemp["StowageStorage"] = true;
            }
            if (flow["TransitLibrary"])
            {
                flowTemp["TransitLibrary"] = true;
            }
            if (flow["MentionedLibrary"])
            {
                flowTemp["MentionedLibrary"] = true;
            }
            if (flow["DeliveryLibrary"])
            {
                flowTemp["DeliveryLibrary"] = true;
            }
        }

        /// <summary>
        /// 开始保存，先检查流程能否取消
        /// </summary>
        private void startSave()
        {
            // Only one check may run at a time; a second save request while one is running just
            // shows a busy message.
            if (!bgWorkerCanDo.IsBusy)
            {
                bgWorkerCanDo.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void refreshForm()
        {
            // A refresh asked for while a load is still running is silently skipped.
            if (!bgWorkerGet.IsBusy)
            {
                bgWorkerGet.RunWorkerAsync();
            }
        }



        #region 判断流程能否取消

        /// <summary>
        /// Runs on the worker thread. For each flow currently off, it asks the server whether bills
        /// still wait in that flow's state; if any do, it turns the flag back on, shows the "on"
        /// image through Invoke on the UI thread, and records the flow name.
        /// </summary>
        private void bgWorkerCanDo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Reset on each run, so a result from an earlier check cannot block this save.
                nothing = true;
                str2.Clear();//先清空再使用，因为下面有空值判断

                //启始站确认
                if (!flow["StationConfirm"])
                {
                    ConsignmentBill4D[] consginments = Consignment.GetConsignmentBillsByState(AppContext.User.CorporationID, ConsignmentBillStates.AlreadityConfirm);
                    if (consginments != null && consginments.Length > 0)
                    {
                        str = " 网点待收货 ";
                        str2.Append("网点收货确认，");
                        //启始站确认
                        this.Invoke((MethodInvoker)delegate { picQiShiZhanButton.Image = Resources.img_A_09; });
                        // The flag stays on even though the save is then aborted, so the form
                        // shows the forced state the next time the user tries again.
                        flow["StationConfirm"] = true;
                        nothing = false;
                    }
                }
                //托运单入库
                if (!flow["ConsignmentStorage"])
                {
                    ConsignmentBill4D[] consginments = Consignment.GetConsignmentBillsByState(AppContext.User.CorporationID, ConsignmentBillStates.AlreadyPickup);
                    if (consginments != null && consginments.Length > 0)
                    {
                        str = " 托运单确认收货或到站 ";
                        str2.Append("托运单入库，");
                        //托运单入库
                        this.Invoke((MethodInvoker)delegate { picTuoYunRuKuButton.Image = Resources.tuoyun1; });
                        flow["ConsignmentStorage"] = true;

                        nothing = false;
                    }
                }
                //配单出库
                if (!flow["StowageLibrary"])
                {
                    // Stowage flows are checked by a count from the server, not by a list of
                    // bills.
                    int sotwageBill = Stowage.GetSotwageBillCountByState(AppContext.User.CorporationID, StowageBillStates.AlreadyOut);
                    if (sotwageBill > 0)
                    {
                        str = " 配载单" + TaldaNia.LeasedLine.Ent.EnumHelp.GetDescription(StowageBillStates.AlreadyOut) + " ";
                        str2.Append("配载单出库，");
                        //配单出库
                        this.Invoke((MethodInvoker)delegate { picPeiDanButton.Image = Resources.peidan1; });
                        flow["StowageLibrary"] = true;
                        nothing = false;
                    }
                }
                //配载入库
                if (!flow["StowageStorage"])
                {
                    int sotwageBill = Stowage.GetSotwageBillCountByState(AppContext.User.CorporationID, StowageBillStates.AlreadyStorage);
                    if (sotwageBill > 0)
                    {
                        str = " 配载单" + TaldaNia.LeasedLine.Ent.EnumHelp.GetDescription(StowageBillStates.AlreadyStorage) + " ";
                        str2.Append("配载入库，");
                        //配载入库
                        this.Invoke((MethodInvoker)delegate { picPeiZaiRuKuButton.Image = Resources.peiru1; });
                        flow["StowageStorage"] = true;
                        nothing = false;
                    }
                }
                // Set to false when the transit check already forced the delivery group back on,
                // so the delivery and self-pickup queries are skipped.
                bool okForDelivery = true;
                //派送出库
                if (!flow["TransitLibrary"])
                {
                    //中转
                    ConsignmentBill4D[] consginments = Consignment.GetConsignmentBillsByState(AppContext.User.CorporationID, ConsignmentBillStates.AlreadyStorage);
                    if (consginments != null && consginments.Length > 0)
                    {
                        // Only stored consignment bills whose Stowaged value is transfer block the
                        // delivery group here; the later checks filter the same state for delivery
                        // and will.
                        List<ConsignmentBill4D> list = consginments.Where(s => s.Stowaged == ConsignmentBillStowageds.transfer).ToList<ConsignmentBill4D>();
                        if (list.Count > 0)
                        {
                            str = " 中转单" + TaldaNia.LeasedLine.Ent.EnumHelp.GetDescription(Sendgoods.ThelibraryStatus.DeliveryLibrary) + " ";
                            str2.Append("派送出库，");
                            //派送出库
                            this.Invoke((MethodInvoker)delegate { picPaiSongChuKuButton.Image = Resources.img_A_05; });
                            flow["TransitLibrary"] = true;
                            flow["DeliveryLibrary"] = true;
                            flow["MentionedLibrary"] = true;
                            flow["PaiSong"] = true;
                            nothing = false;
                            okForDelivery = false;
                        }
                    }
                }
                // The transit branch also sets DeliveryLibrary and MentionedLibrary, so "派送出库，" is
                // appended at most once per run.
                if (!flow["DeliveryLibrary"])
                {
                    if (okForDelivery)
                    {
                        //送货
                        ConsignmentBill4D[] consginments = Consignment.GetConsignmentBillsByState(AppContext.User.CorporationID, ConsignmentBillStates.AlreadyStorage);
                        if (consginments != null && consginments.Length > 0)
                        {
                            List<ConsignmentBill4D> list = consginments.Where(s => s.Stowaged == ConsignmentBillStowageds.delivery).ToList<ConsignmentBill4D>();
                            if (list.Count > 0)
                            {
                                str = " 送货单" + TaldaNia.LeasedLine.Ent.EnumHelp.GetDescription(Sendgoods.ThelibraryStatus.DeliveryLibrary) + " ";
                                str2.Append("派送出库，");
                                //派送出库
                                this.Invoke((MethodInvoker)delegate { picPaiSongChuKuButton.Image = Resources.img_A_05; });
                                flow["TransitLibrary"] = true;
                                flow["DeliveryLibrary"] = true;
                                flow["MentionedLibrary"] = true;
                                flow["PaiSong"] = true;
                                nothing = false;
                            }
                        }
                    }
                }
                if (!flow["MentionedLibrary"])
                {
                    if (okForDelivery)
                    {
                        //自提
                        ConsignmentBill4D[] consginments = Consignment.GetConsignmentBillsByState(AppContext.User.CorporationID, ConsignmentBillStates.AlreadyStorage);
                        if (consginments != null && consginments.Length > 0)
                        {
                            List<ConsignmentBill4D> list = consginments.Where(s => s.Stowaged == ConsignmentBillStowageds.will).ToList<ConsignmentBill4D>();
                            if (list.Count > 0)
                            {
                                str = " 自提单" + TaldaNia.LeasedLine.Ent.EnumHelp.GetDescription(Sendgoods.ThelibraryStatus.DeliveryLibrary) + " ";
                                str2.Append("派送出库，");
                                //派送出库
                                this.Invoke((MethodInvoker)delegate { picPaiSongChuKuButton.Image = Resources.img_A_05; });
                                flow["TransitLibrary"] = true;
                                flow["DeliveryLibrary"] = true;
                                flow["MentionedLibrary"] = true;
                                flow["PaiSong"] = true;
                                nothing = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any service failure, the flags changed so far stay as they are, and the
                // non-null result tells the completion handler to stop.
                LoggingService.Error("判断流程时发生异常，异常原因：" + ex.Message, ex);
                // e.Result is set only here; a successful check leaves it null.
                e.Result = -100;
            }
        }

        private void bgWorkerCanDo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A non-null result can only be the -100 from the catch block, so the save is dropped.
            if (e.Result != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // At least one flow was forced back on, so a warning is shown and the save is not
            // made.
            if (!nothing)
            {
                string st = str2.ToString();
                // Drops the trailing "，". For example, "网点收货确认，托运单入库，" becomes "网点收货确认，托运单入库".
                string st2 = st.Substring(0, st.Length - 1);
                // A separator left after trimming means two or more flows are blocked, and the
                // message lists them all. A single blocked flow such as "配载入库" has no separator
                // and falls through to the message that also names its state from str.
                if (st2.IndexOf("，") > 0)
                {
                    MessageBox.Show("以下流程无法取消： " + st2 + "。请核查相关流程下是否有未完成的单据！", "提示消息",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("无法取消 " + st2 + " 流程，请核查" + str + "状态下是否有未完成的单据！", "提示消息",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only when no flow had to be forced back on.
            saveProcess();
        }

        #endregion


        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close button gives the same prompt as the form closing, through leaveThisForm.
            leaveThisForm();
        }

        private void FrmProcessSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when leaveThisForm calls Close, but isEdited is already false by then, so
            // the user is asked only once.
            if (isEdited)
            {
                DialogResult result = MessageBox.Show("数据已修改，是否继续关闭？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    // Cancelling keeps the form open with the unsaved choices still in flow.
                    e.Cancel = true;
                }
            }
        }
    }
}
