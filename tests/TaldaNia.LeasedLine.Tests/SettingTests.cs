using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Launcher;
using TaldaNia.LeasedLine.WinForm.Launcher.Menu;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>The settings, rights and SMS template forms, opened as their menu entries open them.</summary>
    [Collection("server")]
    public class SettingTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts logged in afresh; taking
        /// the fixture means the server is already listening before the login is tried.
        /// </summary>
        public SettingTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>
        /// Waits for the named worker after opening, so the form's first load from the server is
        /// finished before a test reads or overwrites its controls.
        /// </summary>
        static Form Loaded(string part, string name, string worker)
        {
            return Priv.Idle(Priv.Open(part, name), worker);
        }

        [Fact]
        public void Parameters_are_saved_and_read_back_and_an_insurance_rate_over_100_is_refused()
        {
            using (var dialogs = new Dialogs())
            {
                // The save must be refused while txtOffer holds 150, and the form must stay
                // visible.
                Form form = Loaded("Setting", "FrmParameterSet", "wdBackgroundEdit");
                Priv.Field<TextBox>(form, "txtOffer").Text = "150";
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal("请输入0-100之间的数字", dialogs.Shown.Last());
                Assert.True(form.Visible);

                Priv.Field<TextBox>(form, "txtOffer").Text = "2";
                Priv.Field<TextBox>(form, "txtWeightThan").Text = "1.5";
                Priv.Field<CheckBox>(form, "ckbIsHand").Checked = true;
                Priv.Field<RadioButton>(form, "rdbConsign10").Checked = true;
                Priv.Field<RadioButton>(form, "stowagePrintModel5").Checked = true;
                Priv.Field<Button>(form, "btnSave").PerformClick();
                // A successful save closes or hides the form, so waiting for either state is how
                // the test knows the save went through.
                Assert.True(Priv.Until(() => form.IsDisposed || !form.Visible));

                // A second instance loads from the server, so these checks prove a round trip and
                // not leftover control state.
                Form again = Loaded("Setting", "FrmParameterSet", "wdBackgroundEdit");
                Assert.Equal("1.5", Priv.Field<TextBox>(again, "txtWeightThan").Text);
                Assert.True(Priv.Field<CheckBox>(again, "ckbIsHand").Checked);
                Assert.True(Priv.Field<RadioButton>(again, "rdbConsign10").Checked);
                Assert.True(Priv.Field<RadioButton>(again, "stowagePrintModel5").Checked);
                again.Close();
            }
        }

        [Fact]
        public void A_switched_off_step_is_saved_and_the_steps_that_cannot_be_switched_off_stay()
        {
            var processes = WCFServiceProxies.Build<IProcessSetBll>();
            Form form = Loaded("Setting", "FrmProcessSet", "bgWorkerGet");
            // The private click handler is called directly; it toggles that step off in the form's
            // own state without touching the server.
            Priv.Call(form, "picPeiZaiRuKuButton_Click", null, EventArgs.Empty);     // 配载入库 off
            // DoWork runs synchronously on the test thread with null arguments, and leaves its
            // answer in the form's nothing field.
            Priv.Call(form, "bgWorkerCanDo_DoWork", null, null);                    // no stowage bill waits to be put into storage
            Assert.True(Priv.Field<bool>(form, "nothing"));
            // The current context is kept so the finally block can put it back for the later
            // tests.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new DropCompletions());   // a changed process restarts the program when saved
            try
            {
                Priv.Call(form, "saveProcess");
                // The server's answer is polled instead of being read once, and the switched-off
                // step has to disappear for this corporation.
                Assert.True(Priv.Until(() => !processes.ExistsProcess(AllProcesses.StowageStorage, ServerFixture.Corporation)));
                // These three steps must still exist after the save, which is the test's claim
                // about steps that cannot be switched off.
                Assert.True(processes.ExistsProcess(AllProcesses.StowageLibrary, ServerFixture.Corporation));
                Assert.True(processes.ExistsProcess(AllProcesses.StowageManage, ServerFixture.Corporation));
                Assert.True(processes.ExistsProcess(AllProcesses.ConsignmentStorage, ServerFixture.Corporation));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                // Resets the corporation's process value to 16383, whether or not the asserts
                // failed, so the later tests all see the same process set.
                processes.AddProcessSet(new ProcessSet { CorporationID = ServerFixture.Corporation, Process = 16383 });
            }
        }

        [Fact]
        public void Start_up_settings_are_kept_in_the_local_users_and_the_binding_on_the_server()
        {
            using (new Dialogs())
            {
                // saved before its user is loaded, the form writes no empty local user
                Form early = (Form)Activator.CreateInstance(Priv.PluginType("Setting", "FrmStartSetup"));
                // A fresh instance whose user was never loaded must return false from SaveData.
                Assert.False((bool)Priv.Call(early, "SaveData"));
                // Looked up under Guid.Empty, the user an unloaded form would hold, to check that
                // no record was written.
                Assert.Null(new LocalUsrsHelp().GetUsersByID(Guid.Empty));
                early.Dispose();

                Form form = Loaded("Setting", "FrmStartSetup", "wdBackgroundSel");
                Priv.Field<CheckBox>(form, "chkAutoLogin").Checked = true;
                Priv.Field<CheckBox>(form, "chkBindLocalC").Checked = true;
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.True(Priv.Until(() => form.IsDisposed || !form.Visible));

                // The admin's local record is read before anything is deleted, so the asserts
                // below still have it.
                LocalUsrsHelp.Users local = new LocalUsrsHelp().GetUsersByID(ServerFixture.Admin);
                // It is deleted before the asserts run, so the remembered login is removed even
                // when an assert fails.
                new LocalUsrsHelp().DeleteUsers(ServerFixture.Admin);     // the other tests log in without a remembered password
                Assert.True(local.u_AutoLogin);
                Assert.True(local.u_RemUserName);
                Assert.False(local.u_RemPassWord);      // as the login, which did not remember the password, left it
                // The machine binding is read from the server, not from the local users.
                Assert.Equal(MachineBindingStates.NotBinding, WCFServiceProxies.Build<IUserBll>().GetUserByID(ServerFixture.Admin).MachineBingdingState);
            }
        }

        [Fact]
        public void Waybill_clauses_are_saved_and_read_back()
        {
            using (new Dialogs())
            {
                Form form = Loaded("Setting", "FrmWaybillArticleSetup", "wdBackgroundSel");
                Priv.Field<RichTextBox>(form, "rtfArticle").Text = "1、货物须如实申报。";
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.True(Priv.Until(() => form.IsDisposed || !form.Visible));
                Form again = Loaded("Setting", "FrmWaybillArticleSetup", "wdBackgroundSel");
                Assert.Equal("1、货物须如实申报。", Priv.Field<RichTextBox>(again, "rtfArticle").Text);
                again.Close();
            }
        }

        [Fact]
        public void A_password_change_with_a_wrong_old_password_is_refused()
        {
            var users = WCFServiceProxies.Build<IUserBll>();
            using (var dialogs = new Dialogs())
            {
                Form form = Priv.Open("Setting", "FrmModifyPassword");
                Priv.Field<TextBox>(form, "txtOldPwd").Text = "wrong1";
                Priv.Field<TextBox>(form, "txtNewPwd").Text = "654321";
                Priv.Field<TextBox>(form, "txtConfirmPwd").Text = "654321";
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal("原密码输入错误，请重新输入！", dialogs.Shown.Last());
                // The stored password is still the MD5 of 123456, so a refused change writes
                // nothing.
                Assert.Equal("123456".MD5Encrypt(), users.GetUserByID(ServerFixture.Admin).PassWord);

                Priv.Field<TextBox>(form, "txtOldPwd").Text = "123456";
                Priv.Field<Button>(form, "btnSave").PerformClick();
                try
                {
                    Assert.True(Priv.Until(() => form.IsDisposed || !form.Visible));
                    Assert.Equal("654321".MD5Encrypt(), users.GetUserByID(ServerFixture.Admin).PassWord);
                }
                finally
                {
                    // The password is put back whether or not the asserts passed, because every
                    // other test logs in with 123456.
                    users.SetUserPassWordByID("123456".MD5Encrypt(), ServerFixture.Admin);
                }
            }
        }

        [Fact]
        public void A_template_category_is_added_renamed_and_deleted_with_its_templates()
        {
            var sms = WCFServiceProxies.Build<ISendSMSBll>();
            // The categories are queried again on each call, so each assert sees the server's
            // current list.
            Func<IList<SMStemplates>> categories = () => sms.GetSMStemplatesListByCascadeID(5, ServerFixture.Corporation, 0);
            using (new Dialogs())
            {
                Form form = Loaded("SMS", "FrmNoteMatter", "wdBackgroundS");
                // The private insert handler returns true when the category has been added.
                Assert.True((bool)Priv.Call(form, "smsTemplateList_OnInsert", "提货通知"));
                SMStemplates added = categories().Single(c => c.Content == "提货通知");
                // A template is added under the new category so that the delete below has a child
                // to remove.
                sms.AddSMStemplates(new SMStemplates { CascadeID = added.ID, Content = "请于三日内提货。", EnterpriseID = ServerFixture.Corporation, Status = 5 });

                // A name of only whitespace is refused, and the rename after it with a real name
                // succeeds.
                Assert.False((bool)Priv.Call(form, "smsTemplateList_OnRename", added.ID, " "));
                Assert.True((bool)Priv.Call(form, "smsTemplateList_OnRename", added.ID, "自提通知"));
                Assert.Equal("自提通知", sms.GetSMStemplatesByID(added.ID).Content);

                Priv.Field<TextBox>(form, "txtMatter").Text = "三日内";
                Priv.Call(form, "btnLookUp_Click", null, EventArgs.Empty);
                // The search matches only the child template added above, so the grid fills with
                // exactly one row.
                Assert.True(Priv.Until(() => Priv.Field<DataGridView>(form, "wD_dgvMatter").Rows.Count == 1));

                // Deleting the category must also remove the template under it, which the search
                // by content then confirms.
                Assert.True((bool)Priv.Call(form, "smsTemplateList_OnDelete", added.ID, null));
                Assert.DoesNotContain(categories(), c => c.ID == added.ID);
                Assert.Empty(sms.GetSMStemplatesByContent("三日内", 5, ServerFixture.Corporation));
                form.Close();
            }
        }

        [Fact]
        public void A_template_deleted_from_the_search_results_leaves_the_other_results_listed()
        {
            var sms = WCFServiceProxies.Build<ISendSMSBll>();
            // Two templates with a common prefix, so a single search lists both of them.
            sms.AddSMStemplates(new SMStemplates { CascadeID = 1, Content = "冷链专线甲", EnterpriseID = ServerFixture.Corporation, Status = 5 });
            sms.AddSMStemplates(new SMStemplates { CascadeID = 1, Content = "冷链专线乙", EnterpriseID = ServerFixture.Corporation, Status = 5 });
            try
            {
                using (var dialogs = new Dialogs())
                {
                    // Both workers must be idle before the search; the lookup below reuses the
                    // form's grid.
                    Form form = Priv.Idle(Priv.Open("SMS", "FrmNoteMatter"), "wdBackgroundS", "wdBackgroundSel");
                    var grid = Priv.Field<DataGridView>(form, "wD_dgvMatter");
                    Priv.Field<TextBox>(form, "txtMatter").Text = "冷链专线";
                    Priv.Call(form, "btnLookUp_Click", null, EventArgs.Empty);
                    Assert.True(Priv.Until(() => grid.Rows.Count == 2));
                    // The second row's content is saved before the first row is deleted, because
                    // the search is repeated and rebuilds the rows.
                    string kept = (string)grid.Rows[1].Cells["Content"].Value;
                    grid.ClearSelection();
                    grid.Rows[0].Selected = true;
                    Priv.Call(form, "btnDelete_Click", null, EventArgs.Empty);       // answered 是
                    // The deletion must first report success through a captured message.
                    Assert.True(Priv.Until(() => dialogs.Shown.Contains("短信模板删除成功！")));
                    // the search is run again: the other match stays listed
                    Assert.True(Priv.Until(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells["Content"].Value == kept));
                    form.Close();
                }
            }
            finally
            {
                // Whatever matches are left are flagged through SetSMStemplatesDelFlagByID,
                // whether the test passed or not.
                foreach (SMStemplates left in sms.GetSMStemplatesByContent("冷链专线", 5, ServerFixture.Corporation))
                    sms.SetSMStemplatesDelFlagByID(10, left.ID);
            }
        }

        [Fact]
        public void A_new_template_stays_open_while_its_content_is_empty_and_closes_once_saved()
        {
            var sms = WCFServiceProxies.Build<ISendSMSBll>();
            using (var dialogs = new Dialogs())
            {
                Form form = Priv.Open("SMS", "FrmNoteMatterEdit");
                // With empty content the save is refused and DialogResult stays None, so the
                // dialog stays open.
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.Equal("模板内容不能为空！", dialogs.Shown.Last());
                Assert.Equal(DialogResult.None, form.DialogResult);

                Priv.Field<TextBox>(form, "txtMatter").Text = "货物今日发车，请留意到货。";
                Priv.Field<Button>(form, "btnSave").PerformClick();
                Assert.True(Priv.Until(() => form.DialogResult == DialogResult.OK));
                // Single also asserts that exactly one template with that text was saved; that
                // template is then flagged as removed.
                sms.SetSMStemplatesDelFlagByID(10, sms.GetSMStemplatesByContent("今日发车", 5, ServerFixture.Corporation).Single().ID);
            }
        }

        [Fact]
        public void A_changed_process_ends_the_sessions_of_the_corporations_users()
        {
            var users = WCFServiceProxies.Build<IUserBll>();
            // A session in a different corporation, used to check that the change does not reach
            // it.
            LoginToken other = users.Login("process", "admin", "123456".MD5Encrypt());
            Form form = Loaded("Setting", "FrmProcessSet", "bgWorkerGet");
            Priv.Call(form, "picPeiZaiRuKuButton_Click", null, EventArgs.Empty);     // 配载入库 switched: the process changed
            using (new Dialogs())
            {
                // the save has succeeded; with no main window here the restart that follows the call fails
                var restart = Assert.Throws<TargetInvocationException>(() => Priv.Call(form, "bgWorkerSet_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(1, null, false)));
                Assert.IsType<NullReferenceException>(restart.InnerException);
            }
            object seen = null;
            HeartBeatEventHandler handler = (message, attachment) => seen = message;
            ConnectTest.DoBusinessHeartMethod += handler;
            // Beat raises the heartbeat event. The handler keeps the message and is unhooked right
            // away so it does not stay attached for the other tests.
            ConnectTest.Beat();
            ConnectTest.DoBusinessHeartMethod -= handler;
            // The admin's own session now answers OutTime, which means it was ended.
            Assert.Equal(ResultCode.OutTime, ((HeartBeatResponse)seen).State);
            Assert.Equal(ResultCode.Successful, users.HeartBeat(other.UserID.Value, other.TokenData.Value).State);   // another corporation's session stays
        }

        [Fact]
        public void Post_rights_opened_from_the_menu_list_the_posts_and_are_saved()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Loaded("UserInfo", "FrmPostPopedom", "wdBackgroundWorker1");
                var posts = Priv.Field<ComboBox>(form, "cboPostName");
                // The first post in the list is the one selected once the form has loaded.
                Assert.Equal("开单员", ((Role)posts.SelectedItem).Name);
                // The second worker loads the selected post's rights into the panel, and the
                // checkboxes are read only after it has finished.
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(form, "wdBackgroundWorker2").IsBusy));
                // The first unchecked right checkbox is taken; its Tag holds the right's Guid,
                // which is compared with the server below.
                CheckBox right = Priv.Field<Panel>(form, "pl").Controls.OfType<CheckBox>().First(c => c.Name.StartsWith("RightMetaName") && !c.Checked);
                right.Checked = true;
                Priv.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("操作成功！")));
                // The server's rights for the selected post must now include the right that was
                // ticked.
                Assert.Contains(Guid.Parse(right.Tag.ToString()), WCFServiceProxies.Build<IRoleBll>().GetRoleRights(((Role)posts.SelectedItem).ID));
                form.Close();
            }
        }

        [Fact]
        public void Account_rights_opened_from_the_menu_list_the_accounts_and_leave_no_busy_window()
        {
            List<string> accounts = null;
            bool scrolls = false;
            // The shade windows already open are snapshotted, so only ones this form leaves behind
            // count.
            var shades = Application.OpenForms.OfType<ShadeLayerForm>().ToList();
            using (new WaybillListTests.Answer("FrmUserPopedom", form =>
            {
                if (new[] { "wdBackgroundWorker1", "wdBackgroundWorker3" }.Any(w => Priv.Field<BackgroundWorker>(form, w).IsBusy))
                    return false;
                accounts = Priv.Field<ComboBox>(form, "cboUserName").Items.Cast<User>().Select(u => u.U_UserName).ToList();
                scrolls = Priv.Field<Panel>(form, "pl").VerticalScroll.Visible;
                form.Close();
                return true;
            }))
            {
                // Opens the form through the menu action, the same path the menu entry uses,
                // instead of through Priv.Open.
                new MenuAction(new ToolStripMenuItem { Tag = new MenuTagItem("TaldaNia.LeasedLine.WinForm.UserInfo", "", "FrmUserPopedom") }).NewForm();
            }
            Assert.Contains("admin", accounts);
            Assert.True(scrolls);       // the whole rights catalogue can be scrolled to
            Assert.Empty(Application.OpenForms.OfType<ShadeLayerForm>().Except(shades));        // the 正在处理... window of each worker is gone
        }
    }
}
