/*
 * Drives the exchange-platform and other-tools plug-in forms from start to finish against the
 * shared server fixture, logging in as the demo admin before each test. Forms open through
 * Priv.Open as the menu opens them. Tests fill private text boxes and call private click handlers
 * by reflection, then use Priv.Until to pump the message loop until named BackgroundWorkers
 * finish. Dialogs clicks message boxes and records their text, so tests assert on messages rather
 * than on return values. Most tests call Activate first, and the blacklist test restores the
 * partner it moves so later tests find the same server data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>The exchange platform forms (activation, friends and blacklist, feedback, receive queue) and the mileage and weather tools, against the stand-in.</summary>
    [Collection("server")]
    public class ExchangeToolsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a fresh login; the
        /// fixture parameter ties the class to the shared server collection.
        /// </summary>
        public ExchangeToolsTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>
        /// With no worker names, Idle returns at once, because All over an empty list is true.
        /// </summary>
        static Form Loaded(string part, string name, params string[] workers)
        {
            return Priv.Idle(Priv.Open(part, name), workers);
        }

        /// <summary>Activates the demo corporation with the stand-in's exchange code GD0001 / 123456, unless it is already.</summary>
        static void Activate(Dialogs dialogs)
        {
            Form form = Loaded("ExchangeManage", "FrmExchangeActivation");
            if (Priv.Field<Button>(form, "BtnActivation").Enabled)
            {
                Priv.Field<TextBox>(form, "txtExchangeCode").Text = "GD0001";
                Priv.Field<TextBox>(form, "txtPwd").Text = "123456";
                Priv.Call(form, "BtnActivation_Click", null, EventArgs.Empty);
                // Success is seen only through the text Dialogs records, so the caller must have a
                // Dialogs running or this waits the full minute and fails.
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("激活成功！")));
            }
            form.Close();
        }

        [Fact]
        public void Every_exchange_and_tools_entry_of_the_menu_opens_its_form()
        {
            // menu.xml is read from the build output; each menu whose dllName ends in one of the
            // two plug-in suffixes contributes its menuChild forms, and Part drops the common
            // prefix to match what Priv.Open expects.
            var menu = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Menu", "menu.xml"));
            var entries = menu.Descendants("menu").Where(m => m.Attribute("dllName").Value.EndsWith(".ExchangeManage") || m.Attribute("dllName").Value.EndsWith(".OtherTools"))
                .SelectMany(m => m.Elements("menuChild").Select(c => new { Part = m.Attribute("dllName").Value.Substring("TaldaNia.LeasedLine.WinForm.".Length), Form = c.Attribute("frmName").Value })).ToList();
            // This pins the size of those two menus, so adding or removing an entry needs this
            // count changed.
            Assert.Equal(8, entries.Count);
            using (var dialogs = new Dialogs())
            {
                foreach (var entry in entries)
                {
                    Form form = Priv.Open(entry.Part, entry.Form);
                    // This waits for every BackgroundWorker field that GetFields returns for the
                    // form's own type, so each form finishes loading before it is checked and
                    // closed.
                    Assert.True(Priv.Until(() => form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(f => typeof(BackgroundWorker).IsAssignableFrom(f.FieldType)).All(f => !((BackgroundWorker)f.GetValue(form)).IsBusy)));
                    // The form's Name is the last dotted segment of frmName; for example,
                    // CompareVersions.FrmCompareVersions must yield FrmCompareVersions.
                    Assert.Equal(entry.Form.Split('.').Last(), form.Name);
                    form.Close();
                }
                // No message box across all the openings means no form reported an error while
                // loading.
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void An_activation_is_stored_by_the_platform_and_read_back_into_AppContext()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Loaded("ExchangeManage", "FrmExchangeActivation");
                // An unknown code must give the not-found message first; the real activation
                // follows through Activate.
                Priv.Field<TextBox>(form, "txtExchangeCode").Text = "XX9999";
                Priv.Field<TextBox>(form, "txtPwd").Text = "123456";
                Priv.Call(form, "BtnActivation_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("物流交换代码不存在！")));
                form.Close();

                Activate(dialogs);
                // The code is cleared so that the assertions after IsHaveExchange can pass only if
                // that call fills code and password in again.
                AppContext.ExchangeCode = null;
                Assert.True(AppContext.IsHaveExchange());
                Assert.Equal("GD0001", AppContext.ExchangeCode);
                Assert.Equal("123456", AppContext.ExchangePassWord);
                // A reopened form must show the stored code with its button disabled, which is the
                // state Activate relies on to skip a second activation.
                Form again = Loaded("ExchangeManage", "FrmExchangeActivation");
                Assert.Equal("GD0001", Priv.Field<TextBox>(again, "txtExchangeCode").Text);
                Assert.False(Priv.Field<Button>(again, "BtnActivation").Enabled);
                again.Close();
            }
        }

        [Fact]
        public void A_blacklisted_partner_moved_to_friends_is_listed_and_a_deleted_friend_is_gone()
        {
            using (var dialogs = new Dialogs())
            {
                Activate(dialogs);
                Form firewalls = Loaded("ExchangeManage", "FrmFirewalls", "wdRefresh");
                var grid = Priv.Field<DataGridView>(firewalls, "wD_DataGridView");
                // The blacklist must start holding only SH0003, which depends on this test's own
                // restore at the end of every run.
                Assert.Equal(new[] { "SH0003" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LogisticsExchangeCode"].Value).ToArray());
                // The move and cancel handlers act on rows whose Check cell is ticked.
                grid["Check", 0].Value = true;
                Priv.Call(firewalls, "BtnRemoveFriend_Click", null, EventArgs.Empty);      // 移至好友
                // Waiting only for the message could read the grid before the refresh started by
                // the move has finished, so both workers must be idle.
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("设置成功！") && !Priv.Field<BackgroundWorker>(firewalls, "wdRemoveFriend").IsBusy && !Priv.Field<BackgroundWorker>(firewalls, "wdRefresh").IsBusy));
                Assert.Equal(0, grid.Rows.Count);
                firewalls.Close();

                // Clearing stops the next wait from matching the success message already recorded
                // by the firewall form.
                dialogs.Shown.Clear();
                Form friends = Loaded("ExchangeManage", "FrmFriends", "wdRefresh");
                var list = Priv.Field<DataGridView>(friends, "wD_DataGridView");
                Assert.Equal("上海示例物流有限公司", list["EnterpriseName", 0].Value);
                list["Check", 0].Value = true;
                Priv.Call(friends, "BtnCancelFriend_Click", null, EventArgs.Empty);        // 取消好友
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("设置成功！") && !Priv.Field<BackgroundWorker>(friends, "wdCancelFriend").IsBusy && !Priv.Field<BackgroundWorker>(friends, "wdRefresh").IsBusy));
                Assert.Equal(0, list.Rows.Count);
                friends.Close();

                // put the partner back on the blacklist, as the other tests expect
                var request = new FirewallSetRequest
                {
                    _Header = new Header3_1_1 { SenderCode = "GD0001", MessageReferenceNumber = Guid.NewGuid(), MessageSendingDateTime = DateTime.Now },
                    _Body = new FirewallSetRequest.Body { LogisticsExchangeCode = "SH0003", BlacklistIdentification = "002" }
                };
                // This sends a firewall-set request straight through the exchange proxy,
                // serialized to XML, putting SH0003 back on the blacklist; the assertion expects
                // the proxy to return 1.
                Assert.Equal(1, WCFServiceProxies.Build<IExchangeRequest>().ProxySendSetFirewallRequest(new List<ExchangeArag> { new ExchangeArag { ActionType = ActionTypeSet.FirewallSetID, SendType = ExchangeSendType.Proxy, Xml = Common.XmlSerializer.Serialize(request) } }));
            }
        }

        [Fact]
        public void An_exchange_code_search_on_the_code_tab_finds_the_member_company()
        {
            using (var dialogs = new Dialogs())
            {
                Activate(dialogs);
                Form tabs = Loaded("ExchangeManage", "FrmExchangeCodeTabpage");
                var tabControl = Priv.Field<TabControl>(tabs, "tabControlList");
                tabControl.SelectedTab = tabControl.TabPages["tabPageExchangeCodeSearch"];
                // Selecting the tab loads its page, and the wait lasts until the page holds its
                // single embedded search form.
                Assert.True(Priv.Until(() => tabControl.SelectedTab.Controls.Count == 1));
                Form search = (Form)tabControl.SelectedTab.Controls[0];
                Priv.Field<TextBox>(search, "txtExchangeCode").Text = "ZJ0002";
                // PerformClick goes through the button's own event wiring instead of calling the
                // handler by reflection.
                Priv.Field<Button>(search, "BtnSearch").PerformClick();
                var grid = Priv.Field<DataGridView>(search, "dgvCorp");
                Assert.True(Priv.Until(() => grid.Rows.Count == 1 && !Priv.Field<BackgroundWorker>(search, "wdSearch").IsBusy));
                Assert.Equal("杭州示例货运有限公司", grid["EnterpriseName", 0].Value);
                tabs.Close();
            }
        }

        [Fact]
        public void A_feedback_sent_is_listed_in_the_receive_queue()
        {
            using (var dialogs = new Dialogs())
            {
                Activate(dialogs);
                // The random suffix makes the title unique, so Single below finds only this run's
                // entry, even though earlier runs leave feedback in the queue.
                string title = "运单查询很慢 " + Guid.NewGuid().ToString("N").Substring(0, 6);
                Form form = Loaded("ExchangeManage", "FrmAddOpinion");
                // The form fills the issuer from the session before any input.
                Assert.Equal("张三", Priv.Field<TextBox>(form, "txtIssuerName").Text);
                Priv.Field<TextBox>(form, "txtInfoTitle").Text = title;
                Priv.Field<TextBox>(form, "txtFreeText").Text = "高峰时段打开运单列表要十几秒。";
                Priv.Call(form, "BtnOpinionRequest_Click", null, EventArgs.Empty);
                Assert.True(Priv.Until(() => dialogs.Shown.Contains("意见反馈上传成功！")));
                form.Close();

                Form queue = Loaded("ExchangeManage", "FrmReceiveListManage", "wdBackgroundSelect");
                var logs = (IEnumerable<gz_FlowRateLog>)Priv.Field<DataGridView>(queue, "dgw_Data").DataSource;
                // Single throws if the title appears zero times or more than once.
                gz_FlowRateLog log = logs.Single(l => l.relevanceName == title);
                Assert.StartsWith("YJ", log.relevanceCode);
                queue.Close();
            }
        }

        [Fact]
        public void Standard_code_versions_are_compared_with_the_centre_and_a_code_set_drills_into_its_values()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = Loaded("ExchangeManage", "CompareVersions.FrmCompareVersions", "wdRefresh");
                var grid = Priv.Field<DataGridView>(form, "wD_DataGridView");
                // DE00001 is expected with local version 1.0 against the server's 1.1.
                DataGridViewRow cargo = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["DataElementID"].Value == "DE00001");
                Assert.Equal("1.0", cargo.Cells["VersionIdentifier"].Value);
                Assert.Equal("1.1", cargo.Cells["ServerVersionNumber"].Value);
                // The plug-in assembly is kept before Close so the drill-down forms can be built
                // from the same loaded assembly.
                System.Reflection.Assembly part = form.GetType().Assembly;
                form.Close();

                // the grid's cell click opens these as dialogs; they are opened here as it opens them, without the modal loop
                var units = (Form)Activator.CreateInstance(part.GetType("TaldaNia.LeasedLine.WinForm.ExchangeManage.CompareVersions.FrmDataUnitDownload"), "DE00001");
                units.Show();
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(units, "wdRefresh").IsBusy && Priv.Field<DataGridView>(units, "wD_DataGridView").Rows.Count == 1));
                Assert.Equal("货物类型代码", Priv.Field<DataGridView>(units, "wD_DataGridView")["DataElementChineseName", 0].Value);
                units.Close();

                var values = (Form)Activator.CreateInstance(part.GetType("TaldaNia.LeasedLine.WinForm.ExchangeManage.CompareVersions.FrmCodeValueDownload"), "DE00001");
                values.Show();
                var list = Priv.Field<DataGridView>(values, "wD_DataGridView");
                // Both the worker and the row count are awaited, because the grid fills only when
                // the worker completes.
                Assert.True(Priv.Until(() => !Priv.Field<BackgroundWorker>(values, "wdRefresh").IsBusy && list.Rows.Count == 2));
                Assert.Equal(new[] { "普通货物", "危险货物" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DataElementChineseName"].Value).ToArray());
                values.Close();
            }
        }

        [Fact]
        public void A_receipt_whose_charges_carry_a_currency_code_is_read()
        {
            // The receipt's charge elements hold both a currency code and an amount, and both must
            // be read, the amount as a decimal.
            var receipt = TaldaNia.LeasedLine.Common.XmlSerializer.Deserialize<ConsignmentBillBackList>("<Root><Body>"
                + "<FreightCharges><PriceCurrencyCode>CNY</PriceCurrencyCode><MonetaryAmount>60</MonetaryAmount></FreightCharges>"
                + "<CollectingFees><PriceCurrencyCode>CNY</PriceCurrencyCode><MonetaryAmount>500</MonetaryAmount></CollectingFees></Body></Root>");
            Assert.Equal("CNY", receipt._Body._FreightCharges.PriceCurrencyCode);
            Assert.Equal(500m, receipt._Body._CollectingFees.MonetaryAmount);
        }

        [Fact]
        public void Mileage_between_two_listed_cities_is_shown_an_unknown_pair_is_not_found_and_no_city_asks_for_one()
        {
            Form form = Loaded("OtherTools", "FrmMileageInquiry");
            var result = Priv.Field<Label>(form, "lblResult");
            // The query picks each name by exact match in the four boxes, in order from start
            // province to end city; FindStringExact gives -1 for a missing name, which clears that
            // box.
            Func<string[], string> query = picks =>
            {
                foreach (var pick in new[] { "cboStartProvince", "cboStartCity", "cboEndProvince", "cboEndCity" }.Zip(picks, (box, name) => new { Box = Priv.Field<ComboBox>(form, box), Name = name }))
                    pick.Box.SelectedIndex = pick.Box.FindStringExact(pick.Name);
                // Clearing first lets Until tell the new result from the previous query's text.
                result.Text = "";
                Priv.Field<Button>(form, "btnLookup").PerformClick();
                Assert.True(Priv.Until(() => result.Text != ""));
                return result.Text;
            };
            Assert.Equal("176公里", query(new[] { "浙江省", "杭州市", "上海市", "上海市" }));
            Assert.Equal("未查出", query(new[] { "北京市", "北京市", "上海市", "上海市" }));
            using (var dialogs = new Dialogs())
            {
                // Putting the placeholder text back in the end city makes the lookup refuse with
                // exactly one message and no query.
                Priv.Field<ComboBox>(form, "cboEndCity").Text = "--请选择城市--";
                Priv.Field<Button>(form, "btnLookup").PerformClick();
                Assert.Equal(new[] { "请选择起点城市和终点城市！" }, dialogs.Shown);
            }
            form.Close();
        }

        [Fact]
        public void A_mobile_number_is_looked_up_at_the_configured_server_and_an_unknown_one_is_an_error()
        {
            Form form = Loaded("OtherTools", "FrmPhoneInquiry");
            // the page calls GetPhone through window.external; it has no engine here, so the call is made as the page makes it
            string found = (string)Priv.Call(form, "GetPhone", "13800000001");
            Assert.Contains("广东 广州", found);
            Assert.Contains("移动全球通卡", found);
            // A number the server does not know gives the fixed error text instead of throwing.
            Assert.Equal("错误", Priv.Call(form, "GetPhone", "15000000001"));
            form.Close();
        }

        [Fact]
        public void The_weather_form_cascades_province_city_county_and_fetches_the_county_weather()
        {
            using (var dialogs = new Dialogs())
            {
                // Loaded is not used because the form runs numbered workers one to four for its
                // lists, and idle waits on all of them together.
                Form form = Priv.Open("OtherTools", "FrmWeatherInquiry");
                Func<bool> idle = () => Enumerable.Range(1, 4).All(i => !Priv.Field<BackgroundWorker>(form, "wdBackgroundWorker" + i).IsBusy);
                // At each level the wait lasts until the box holds more than its prompt item and
                // every list worker is idle; index 1 is then the first real entry, and picking it
                // starts loading the next level.
                foreach (var level in new[] { new[] { "cboProvince", "浙江" }, new[] { "cboCity", "杭州" }, new[] { "cboCountry", "杭州" } })
                {
                    var box = Priv.Field<ComboBox>(form, level[0]);
                    Assert.True(Priv.Until(() => box.Items.Count > 1 && idle()));
                    Assert.Equal("请选择", box.Text);
                    box.SelectedIndex = 1;
                    Assert.Equal(level[1], box.Text);
                }
                // The region code is set only once the county is chosen, and it feeds the weather
                // fetch below.
                Assert.True(Priv.Until(() => Priv.Field<string>(form, "regionCode") == "101210101" && idle()));
                // the page that shows the weather has no engine here: the fetch is followed through the worker
                var args = new DoWorkEventArgs(null);
                Priv.Call(form, "wdBackgroundWorker5_DoWork", null, args);
                Assert.Equal("杭州|晴|12℃~22℃|东北风3级", args.Result);
                form.Close();
            }
        }
    }
}
