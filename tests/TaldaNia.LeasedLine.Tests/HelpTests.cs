/*
 * Drives the set-up guide of the Help plug-in through its private handlers, in the seed's second
 * corporation, as a user would. The loader keeps one step form at a time in its formPanel. Next
 * presses the current step's button and waits for the new step's background load. Dialog builds a
 * step's add or edit dialog with the step's refreshForm as its callback. Each test logs in first,
 * and later steps check both the grid and the server, so the order of steps in the walk matters.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Launcher;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// The set-up guide (plug-in Help), walked in the seed's second corporation "guide", so that the
    /// demo corporation keeps its data and its unfinished guide.
    /// </summary>
    [Collection("server")]
    public class HelpTests
    {
        /// <summary>
        /// Corporation, administrator and website ids of the guide corporation as the server's seed
        /// holds them; the tests only compare and pass them.
        /// </summary>
        static readonly Guid GuideCorporation = new Guid("13000000-0000-0000-0000-000000000001");
        static readonly Guid GuideAdmin = new Guid("13000000-0000-0000-0000-000000000004");
        static readonly Guid GuideWebsite = new Guid("13000000-0000-0000-0000-000000000002");

        /// <summary>
        /// Every test starts from a fresh login to the guide corporation; the walk below changes
        /// the admin password, and the last fact logs in again with the new one.
        /// </summary>
        public HelpTests(ServerFixture server)
        {
            LauncherTests.Login("guide", "admin", "123456");
        }

        /// <summary>The step form the loader shows in its panel now.</summary>
        static Form Step(Form loader)
        {
            // The step is the first control of the loader's panel, so this reads whichever step
            // was set last.
            return (Form)Priv.Field<Panel>(loader, "formPanel").Controls[0];
        }

        /// <summary>Presses 下一步 on the current step and waits for the next one's list.</summary>
        static Form Next(Form loader, string name, string worker = "wdBackgroundWorker1")
        {
            // The click handler is called directly with a null sender; the loader then swaps in
            // the next step, whose name must match before anything else is read.
            Priv.Call(Step(loader), "btnNextStep_Click", null, EventArgs.Empty);
            Form step = Step(loader);
            Assert.Equal(name, step.Name);
            // A null worker returns the step at once, as for the finish page, which has no list to
            // load.
            return worker == null ? step : Priv.Idle(step, worker);
        }

        /// <summary>Opens an add/edit dialog of the guide with the arguments its step passes, as a form of its own.</summary>
        static Form Dialog(Form step, string name, string delegateOwner, params object[] args)
        {
            // The dialog types live in the plug-in assembly, which is reached through the step's
            // own type rather than a project reference.
            var assembly = step.GetType().Assembly;
            // The delegate is always built, even when no argument is null, so delegateOwner must
            // still name a type with a nested hasChildClosed, as the password dialog call does.
            var callback = Delegate.CreateDelegate(assembly.GetType("TaldaNia.LeasedLine.WinForm.Help." + delegateOwner).GetNestedType("hasChildClosed"), step, "refreshForm");
            // Each null argument is replaced by the callback, so callers mark its position with
            // null; for example (GuideWebsite, null) becomes (GuideWebsite, refreshForm delegate).
            var dialog = (Form)Activator.CreateInstance(assembly.GetType("TaldaNia.LeasedLine.WinForm.Help." + name), args.Select(a => a ?? callback).ToArray());
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Reads one column of the step's dgvWList grid as strings, in row order; a null cell
        /// becomes an empty string.
        /// </summary>
        static string[] Column(Form step, string column)
        {
            return Priv.Field<DataGridView>(step, "dgvWList").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void The_guide_walks_from_welcome_to_finish_and_finishing_marks_the_corporation_finished()
        {
            // The seed leaves this corporation's guide unfinished, and the main window fact relies
            // on that.
            Assert.Equal(Corporation.GuideStatus.UnFinished, AppContext.GuideFinished);
            using (var dialogs = new Dialogs())
            {
                Form loader = Priv.Open("Help", "FrmGuideLoader");
                Assert.Equal("FrmSetupGuideWelcome", Step(loader).Name);

                // 1 流程设置: read from the server; left as it is, nothing is saved and no restart follows
                Form process = Next(loader, "FrmSetupGuideStep1_1", "bgWorkerGet");
                // The first step reads its settings in bgWorkerGet, so the check waits on that
                // worker instead of the default one.
                Assert.True(Priv.Field<CheckBox>(process, "chkStowageLibrary").Checked);

                // 2 员工: add one through the add dialog; the list shows it
                Form employees = Next(loader, "FrmSetupGuideStep2");
                Assert.Equal(new[] { "001" }, Column(employees, "colNumber"));
                // The null first argument becomes the refresh callback, and Guid.Empty asks for a
                // new employee; the dialog's own employee list must load before its fields are
                // filled.
                Form employee = Priv.Idle(Dialog(employees, "FrmSetupGuideStep2Operas", "FrmSetupGuideStep2", null, Guid.Empty), "bgWorkerGetEmployeeList");
                Priv.Field<TextBox>(employee, "txtEmployeesNumber").Text = "002";
                Priv.Field<TextBox>(employee, "txtEmployeeName").Text = "钱十";
                Priv.Call(employee, "btnSave_Click", null, EventArgs.Empty);
                // The save runs in the background, so the condition is polled until the dialog is
                // disposed and the refreshed grid shows 002.
                Assert.True(Priv.Until(() => employee.IsDisposed && Column(employees, "colNumber").Contains("002")));

                // 3 岗位: a new post gets every right there is
                Form posts = Next(loader, "FrmSetupGuideStep3");
                // Here the callback is again the first argument, followed by an empty id and an
                // empty string.
                Form post = Dialog(posts, "FrmSetupGuideStep3Operas", "FrmSetupGuideStep3", null, Guid.Empty, "");
                Priv.Field<TextBox>(post, "txtPostName").Text = "调度员";
                Priv.Call(post, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => post.IsDisposed && Column(posts, "colName").Contains("调度员")));
                Role role = WCFServiceProxies.Build<IRoleBll>().GetRoleByRoleNameAndCorporationID("调度员", GuideCorporation);
                var rights = WCFServiceProxies.Build<IRightMetaBll>();
                // The expected count is the sum of rights over all modules; for example, 3 modules
                // with 4, 5 and 2 rights need 11 rights on the new role.
                Assert.Equal(rights.GetModuleInfos().Sum(m => rights.GetRightMetasByModuleID(m.ID).Count), WCFServiceProxies.Build<IRoleBll>().GetRoleRights(role.ID).Count);

                // 4 网点: only the website is listed; its telephone is changed through the edit dialog
                Form websites = Next(loader, "FrmSetupGuideStep4");
                Assert.Equal(new[] { "长沙总部" }, Column(websites, "colName"));
                // Passing the website's id opens the dialog for editing, with the callback second.
                Form website = Dialog(websites, "FrmSetupGuideStep4_5Operas", "FrmSetupGuideStep4_5", GuideWebsite, null);
                // The parent chooser stays hidden when a website itself is edited.
                Assert.False(Priv.Field<ComboBox>(website, "cboParent").Visible);
                Priv.Field<TextBox>(website, "txtTel").Text = "0731-11112222";
                Priv.Call(website, "btnSave_Click", null, EventArgs.Empty);
                // This save closes the dialog before returning, so no polling is needed; only the
                // grid's reload is waited for.
                Assert.True(website.IsDisposed);
                Priv.Idle(websites, "wdBackgroundWorker1");
                // The new telephone is read back from the server, not from the grid.
                Assert.Equal("0731-11112222", WCFServiceProxies.Build<IBranchInfoBll>().GetBranchInfoByID(GuideWebsite).Tel);

                // 4.5 站点: a site added under the website
                Form sites = Next(loader, "FrmSetupGuideStep4_5");
                // Two rows are listed before the new site is added.
                Assert.Equal(2, Column(sites, "colName").Length);
                // Guid.Empty with the same dialog type adds a site instead of editing the website.
                Form site = Dialog(sites, "FrmSetupGuideStep4_5Operas", "FrmSetupGuideStep4_5", Guid.Empty, null);
                Priv.Field<TextBox>(site, "txtName").Text = "望城站";
                Priv.Call(site, "btnSave_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => site.IsDisposed && Column(sites, "colName").Contains("望城站")));
                // The new site's parent on the server must be the website, found by its name among
                // the corporation's sites.
                Assert.Equal(GuideWebsite, WCFServiceProxies.Build<IBranchInfoBll>().GetBranchInfosByCorporationIDAndScopeType(GuideCorporation, ScopeTypes.Site).Single(b => b.Name == "望城站").ParentId);

                // 5 用户账号: the administrator's password reset; the new one logs in
                Form users = Next(loader, "FrmSetupGuideStep5");
                Assert.Equal(new[] { "admin" }, Column(users, "colUserName"));
                // The reset dialog takes only the user id, so the callback that Dialog builds is
                // not passed.
                Form reset = Dialog(users, "FrmSetupGuideStep5ResetPassword", "FrmSetupGuideStep2", GuideAdmin);
                Priv.Field<TextBox>(reset, "txtPassword1").Text = "654321";
                Priv.Field<TextBox>(reset, "txtPassword2").Text = "654321";
                Priv.Call(reset, "PictureButton_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => reset.IsDisposed));
                // Logging in with the MD5 of the new password must give State 0.
                Assert.Equal(0, WCFServiceProxies.Build<IUserBll>().Login("guide", "admin", "654321".MD5Encrypt()).State);

                // 完成: 关闭 ends the guide and the server records it finished
                Form finish = Next(loader, "FrmSetupGuideFinish", null);
                Priv.Call(finish, "btnClose_Click", null, EventArgs.Empty);
                Assert.True(loader.IsDisposed);
                // The process step was left untouched, so no restart prompt may have been shown.
                Assert.DoesNotContain(dialogs.Shown, s => s.Contains("重启"));
            }
            // A fresh login reloads the guide status that closing the finish page stored on the
            // server.
            LauncherTests.Login("guide", "admin", "654321");
            Assert.Equal(Corporation.GuideStatus.Finished, AppContext.GuideFinished);
        }

        /// <summary>
        /// After a kept step form is disposed, asking the loader for that step again must build a
        /// live one.
        /// </summary>
        [Fact]
        public void A_guide_step_whose_kept_form_was_closed_is_shown_as_a_new_form()
        {
            Form loader = Priv.Open("Help", "FrmGuideLoader");
            // Showing the finish page once makes the loader keep it; switching away and disposing
            // it leaves a dead form behind.
            Priv.Call(loader, "setPanelForm", "FrmSetupGuideFinish");
            Form finish = Step(loader);
            Priv.Call(loader, "setPanelForm", "FrmSetupGuideWelcome");
            finish.Dispose();
            Priv.Call(loader, "setPanelForm", "FrmSetupGuideFinish");
            Assert.Equal("FrmSetupGuideFinish", Step(loader).Name);
            Assert.False(Step(loader).IsDisposed);
            // No Dialogs scope wraps this fact, so the loader is disposed by hand.
            loader.Dispose();
        }

        /// <summary>
        /// Opens each of three dialogs on its own and checks that both buttons fit inside its
        /// client area.
        /// </summary>
        [Fact]
        public void The_post_site_and_password_dialogs_show_their_save_and_close_buttons_inside_themselves()
        {
            // Each array holds the plug-in type name followed by the constructor arguments; the
            // post and site dialogs get null where the guide passes its callback.
            foreach (var args in new[] { new object[] { "FrmSetupGuideStep3Operas", null, Guid.Empty, null }, new object[] { "FrmSetupGuideStep4_5Operas", Guid.Empty, null }, new object[] { "FrmSetupGuideStep5ResetPassword", GuideAdmin } })
            {
                var dialog = (Form)Activator.CreateInstance(Priv.PluginType("Help", (string)args[0]), args.Skip(1).ToArray());
                dialog.Show();
                // The bounds of a direct child are in the form's client coordinates, so Contains
                // compares like with like.
                Assert.True(dialog.ClientRectangle.Contains(Priv.Field<Control>(dialog, "btnSave").Bounds), args[0] + " 保存");
                Assert.True(dialog.ClientRectangle.Contains(Priv.Field<Control>(dialog, "btnClose").Bounds), args[0] + " 关闭");
                dialog.Dispose();
            }
        }

        /// <summary>
        /// The second seeded corporation, guide2, starts unfinished; loading the main window must
        /// open the guide once, and after that no more.
        /// </summary>
        [Fact]
        public void The_main_window_opens_the_guide_for_an_administrator_until_the_corporation_has_finished_it()
        {
            LauncherTests.Login("guide2", "admin", "123456");
            AppContext.AppStatu = false;                                        // no heartbeat thread
            string directory = Environment.CurrentDirectory;
            // Restored in the finally block, because the working directory is process-wide and
            // other tests rely on it.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;   // the program starts in its own folder
            var main = new FrmMain();
            var opened = new System.Collections.Generic.List<string>();
            // The timer keeps ticking while FrmIndex_Load shows the guide, which lets the test see
            // and cancel the guide from inside that call.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form guide = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "FrmGuideLoader");
                    // Each step name is recorded only once, so the same guide is not cancelled
                    // twice.
                    if (guide != null && !opened.Contains(Step(guide).Name))
                    {
                        opened.Add(Step(guide).Name);
                        Priv.Call(Step(guide), "btnCancel_Click", null, EventArgs.Empty);   // 取消 on the welcome page
                    }
                };
                timer.Start();
                try
                {
                    Priv.Call(main, "FrmIndex_Load", main, EventArgs.Empty);
                    // Only the welcome page was seen, so the load opened the guide there.
                    Assert.Equal(new[] { "FrmSetupGuideWelcome" }, opened);

                    LauncherTests.Login("guide2", "admin", "123456");
                    // After the welcome page was cancelled, a new login reads the status as
                    // Finished.
                    Assert.Equal(Corporation.GuideStatus.Finished, AppContext.GuideFinished);
                    opened.Clear();
                    Priv.Call(main, "FrmIndex_Load", main, EventArgs.Empty);
                    // With the status Finished, loading again must open no guide at all.
                    Assert.Empty(opened);
                }
                finally
                {
                    Environment.CurrentDirectory = directory;
                    // Removes the window's handlers from the static ConnectTest events, so later
                    // heartbeats in other tests do not reach the disposed window.
                    foreach (string name in new[] { "DoBusinessHeartMethod", "DoVersionTestMethod" })
                    {
                        var handler = typeof(ConnectTest).GetEvent(name);
                        handler.RemoveEventHandler(null, Delegate.CreateDelegate(handler.EventHandlerType, main, name == "DoBusinessHeartMethod" ? "CheckNetBusinessHeartBeat" : "CheckNetVersionHeartBeat"));
                    }
                    main.Dispose();
                }
            }
        }

        /// <summary>
        /// Relies on the login made by the constructor and changes only the IsAdmin flag of the
        /// session user between two fresh main windows.
        /// </summary>
        [Fact]
        public void The_guide_menu_entry_is_shown_to_an_administrator_only()
        {
            AppContext.User.IsAdmin = UserIsAdmin.Administrator;
            Assert.Contains("设置向导", HelpMenu(new FrmMain()));
            AppContext.User.IsAdmin = UserIsAdmin.Normal;
            Assert.DoesNotContain("设置向导", HelpMenu(new FrmMain()));
        }

        /// <summary>
        /// Finds the single top menu item titled 帮助 and returns the texts of its drop-down items;
        /// Single throws if there is none or more than one.
        /// </summary>
        static string[] HelpMenu(FrmMain main)
        {
            var help = Priv.Field<MenuStrip>(main, "menuStripTop").Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "帮助");
            return help.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }
    }
}
