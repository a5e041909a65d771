/*
 * Tests the launcher: logging in through the real login form, building the main menu, opening
 * plug-in forms, heartbeats and the exit steps. Login is shared with the other test classes; it
 * clears the open forms, fills FrmLogin and pumps the message loop until the background login
 * ends. Each fact logs in itself and then reads the session that AppContext holds.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Launcher;
using TaldaNia.LeasedLine.WinForm.Launcher.Menu;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// Shares the server collection with the other test classes, so they do not run in parallel
    /// against the same server and session.
    /// </summary>
    [Collection("server")]
    public class LauncherTests
    {
        /// <summary>
        /// The fixture is only taken as a parameter; each fact logs in on its own.
        /// </summary>
        public LauncherTests(ServerFixture server)
        {
        }

        /// <summary>Fills the login form as a user would, presses 登录 and waits for the answer.</summary>
        internal static FrmLogin Login(string account, string userName, string password)
        {
            // BackgroundWorker posts its completion through the current synchronization context,
            // so with a Windows Forms context the DoEvents loop below runs it on this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // the forms an earlier test left open go first: libgdiplus fails once too many windows are alive
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                open.Dispose();
            var form = new FrmLogin();
            // The form is shown before the click because PerformClick raises Click only when the
            // button can be selected.
            form.Show();
            Priv.Field<ComboBox>(form, "cboCorporation").Text = account;
            Priv.Field<ComboBox>(form, "cboUserName").Text = userName;
            Priv.Field<TextBox>(form, "txtPassword").Text = password;
            Priv.Field<Button>(form, "btnLogin").PerformClick();
            var worker = Priv.Field<BackgroundWorker>(form, "wdBackgroundWorker1");
            var watch = Stopwatch.StartNew();
            // Waits until the worker is idle and the button is enabled again, or 60 seconds pass;
            // a timeout does not fail here, so callers check the outcome.
            while ((worker.IsBusy || !Priv.Field<Button>(form, "btnLogin").Enabled) && watch.Elapsed < TimeSpan.FromSeconds(60))
                Application.DoEvents();
            return form;
        }

        [Fact]
        public void Login_fills_the_session_and_a_wrong_password_is_refused()
        {
            // A refused login leaves DialogResult at None and puts its reason in lblMessage.
            var refused = Login("demo", "admin", "wrong");
            Assert.Equal(DialogResult.None, refused.DialogResult);
            Assert.Equal("密码错误", Priv.Field<Label>(refused, "lblMessage").Text);
            Assert.Equal("公司账号或用户名不存在", Priv.Field<Label>(Login("demo", "nobody", "123456"), "lblMessage").Text);

            var form = Login("demo", "admin", "123456");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(ServerFixture.Admin, AppContext.User.ID);
            Assert.Equal("示例物流有限公司", AppContext.User.CorporationName);
            Assert.Equal(UserIsAdmin.Yes, AppContext.User.IsAdmin);
            // The demo corporation's two branch entries are loaded into the session.
            Assert.Equal(2, AppContext.BranchInfosList.Count);
            Assert.Equal(Corporation.GuideStatus.UnFinished, AppContext.GuideFinished);
            // A successful login also stores the account in the local user store under the user's
            // id.
            Assert.Equal("demo", new LocalUsrsHelp().GetUsersByID(ServerFixture.Admin).u_ComPerPassport);
        }

        [Fact]
        public void Main_window_builds_its_menu_from_menu_xml_and_hides_what_the_user_may_not_open()
        {
            Login("demo", "admin", "123456");
            // A non-administrator holding only the right to add posts must see 岗位信息 alone under
            // 用户管理.
            AppContext.User.IsAdmin = UserIsAdmin.NO;
            AppContext.RightsGUIDList = new[] { new Guid(PermissionType.FrmPostManagebtnAdd) };
            var main = new FrmMain();

            var top = Priv.Field<MenuStrip>(main, "menuStripTop").Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "用户管理");
            Assert.Equal(new[] { "岗位信息" }, top.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void Menu_action_opens_a_form_from_its_plug_in()
        {
            Login("demo", "admin", "123456");
            // The tag names the plug-in namespace, an empty middle part and the form class; the
            // form's full name is the namespace joined with the class.
            var item = new ToolStripMenuItem { Tag = new MenuTagItem("TaldaNia.LeasedLine.WinForm.UserInfo", "", "FrmPostOperas") };
            var form = new MenuAction(item).CreateForm();
            Assert.Equal("TaldaNia.LeasedLine.WinForm.UserInfo.FrmPostOperas", form.GetType().FullName);
        }

        [Fact]
        public void Heartbeat_reports_a_login_from_elsewhere()
        {
            Login("demo", "admin", "123456");
            object seen = null;
            // The handler keeps only the last message; each Beat is expected to raise it before
            // returning.
            HeartBeatEventHandler handler = (message, attachment) => seen = message;
            ConnectTest.DoBusinessHeartMethod += handler;
            try
            {
                ConnectTest.Beat();
                Assert.Equal(ResultCode.Successful, ((HeartBeatResponse)seen).State);

                // A second login of the same account on the server makes the session here a repeat
                // login on the next beat.
                WCFServiceProxies.Build<IUserBll>().Login("demo", "admin", "123456".MD5Encrypt());   // the same account on another machine
                ConnectTest.Beat();
                Assert.Equal(ResultCode.RepeatLogin, ((HeartBeatResponse)seen).State);
            }
            finally
            {
                // The event is static, so the handler must be removed or it outlives this fact.
                ConnectTest.DoBusinessHeartMethod -= handler;
            }
        }

        [Fact]
        public void Exit_synchronises_local_data_and_uploads_the_client_log()
        {
            Login("demo", "admin", "123456");
            var tip = new FrmShowTip();
            tip.Show();
            var watch = Stopwatch.StartNew();
            // FrmShowTip runs the exit synchronisation by itself once shown; the loop pumps
            // messages until it sets OK or 60 seconds pass.
            while (tip.DialogResult == DialogResult.None && watch.Elapsed < TimeSpan.FromSeconds(60))
                Application.DoEvents();
            Assert.Equal(DialogResult.OK, tip.DialogResult);
            TaldaNia.LeasedLine.Common.Log.LoggingService.Debug("退出");   // there is a client log to upload
            Assert.True(UpdateSystemLog.AddSystemLog());
        }
    }
}
