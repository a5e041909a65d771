/*
 * Drives the waybill entry form through reflection: it calls the form's private load, check and
 * bill-building methods and the DoWork handlers of its background workers directly. Entry creates
 * the form and puts an uninitialised page wrapper into htmlEnt. Loaded then runs the start-data
 * load and waits for the branch lists. Typed fills the SN and branches, asks the form to build a
 * ConsignmentBill and writes goods, parties and charges onto it. Work runs one worker on the test
 * thread and returns its Result. Each test that saves a bill voids it in finally, and the last two
 * tests use OnPage to press buttons on a page loaded into the form's browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using Xunit;
using ConsignmentGood = TaldaNia.LeasedLine.Ent.ConsignmentGood;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// The waybill entry (ConsignmentInput and its simplified twin). Its page cannot render under Mono, so each job is
    /// followed through the calls the page's buttons make: the form's load, check, bill-building and save workers.
    /// The page's fields read as empty; what a user would type into them is put on the bill the form builds.
    /// </summary>
    [Collection("server")]
    public class WaybillEntryTests
    {
        /// <summary>
        /// Branch IDs that Typed selects in the start and end combos; the save tests expect them
        /// back as ParentBranchInfoIDStart and ParentBranchInfoIDEnd.
        /// </summary>
        static readonly Guid Headquarters = new Guid("20000000-0000-0000-0000-000000000001");   // 广州总部
        static readonly Guid Baiyun = new Guid("20000000-0000-0000-0000-000000000002");         // 白云站
        /// <summary>
        /// One proxy, built when the class is first used and shared by every test, to read bills
        /// back by SN and to void them.
        /// </summary>
        static readonly IConsignmentBill bills = WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// xUnit makes a new instance for each test, so the demo login runs before every test; the
        /// fixture parameter only ties the class to the server collection and is not kept.
        /// </summary>
        public WaybillEntryTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>
        /// Looks up a form or helper type by name in the BusinessManage plugin; both entry variants
        /// and the page wrapper are reached this way.
        /// </summary>
        static Type EntryType(string name)
        {
            return Priv.PluginType("BusinessManage", name);
        }

        /// <summary>
        /// The mode the tests pass back into SetConsignBillInfo and check after a save.
        /// </summary>
        static OperationMode Mode(Form form)
        {
            return Priv.Field<OperationMode>(form, "CurOperationModel");
        }

        /// <summary>The entry form as the process container opens it, its page present but empty.</summary>
        static Form Entry(string sn, OperationMode mode, string name = "ConsignmentInput")
        {
            // The constructor takes the SN, the operation mode and a third string, passed empty
            // here.
            var form = (Form)Activator.CreateInstance(EntryType(name), sn, mode, "");
            // The form is shown before htmlEnt is replaced, so later calls see the uninitialised
            // wrapper whatever showing left in that field.
            form.Show();
            Type page = EntryType("HtmlBillEntity");
            // GetUninitializedObject skips the wrapper's constructor, so its element fields stay
            // null and the form reads the page as empty; this is why Typed writes goods onto the
            // built bill.
            form.GetType().GetField("htmlEnt", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, FormatterServices.GetUninitializedObject(page));
            return form;
        }

        /// <summary>Loads the form's start data as the page does once it has loaded, and waits for it.</summary>
        static Form Loaded(string sn, OperationMode mode, string name = "ConsignmentInput")
        {
            Form form = Entry(sn, mode, name);
            // An empty SN loads the start data for a new bill, and the wdBWBindData worker is
            // waited for before the combos are used.
            Priv.Call(form, "LoadBindBasicInformation", sn);
            Priv.Idle(form, "wdBWBindData");
            // The end-branch combo getting a DataSource marks the bind as done; if that never
            // happens Until returns false and the test fails here rather than on a later step.
            Assert.True(Priv.Until(() => Priv.Field<ComboBox>(form, "cboParentBranchInfoIDEnd").DataSource != null));
            return form;
        }

        /// <summary>
        /// Calls the handler with the form as sender on the test thread, so the result is there at
        /// once and no completion handler runs; a handler that sets Cancel fails the test.
        /// </summary>
        static object Work(Form form, string worker, object argument)
        {
            var e = new DoWorkEventArgs(argument);
            Priv.Call(form, worker + "_DoWork", form, e);
            Assert.False(e.Cancel);
            return e.Result;
        }

        /// <summary>The bill the form builds on 保存, with the goods, shipper and receiver a user types into the page.</summary>
        static ConsignmentBill Typed(Form form, string sn)
        {
            // An empty SN is allowed and leaves the numbering to the server, as the second test
            // shows.
            Priv.Field<TextBox>(form, "txtCreateSN").Text = sn;
            Priv.Field<ComboBox>(form, "cboParentbranchInfoIDStart").SelectedValue = Headquarters;
            Priv.Field<ComboBox>(form, "cboParentBranchInfoIDEnd").SelectedValue = Baiyun;
            // Builds the bill from the form's controls in the current mode; the parts the empty
            // page cannot supply are then written onto it. The first test shows the built bill has
            // two goods lines.
            var bill = (ConsignmentBill)Priv.Call(form, "SetConsignBillInfo", Mode(form));
            // Only the first goods line is filled; the second is saved with an empty name.
            bill.Goods[0].Name = "电视机";
            bill.Goods[0].UnitType = "台";
            bill.Goods[0].Amount = 5;
            bill.Goods[0].Weight = 50;
            bill.Shipper.ID = new Guid("80000000-0000-0000-0000-000000000001");      // picked from the seeded clients
            bill.Shipper.Name = bill.ShipperContactCorp = "示例电器厂";
            bill.Receiver.ID = new Guid("80000000-0000-0000-0000-000000000002");
            bill.Receiver.Name = bill.ReceiverContactCorp = "示例商贸行";
            // A charge of 100 paid wholly in cash, read back as TransportCharges 100 after the
            // save.
            bill.TransportCharges = bill.CashPayment = 100;
            return bill;
        }

        static string NewSN()
        {
            // Cutting the first six digits off the ticks keeps the fast-changing part, so each
            // call gives a new SN. For example, ticks 638500000012345678 give WE000012345678. That
            // is 14 characters, under the 20-character limit that ValidateInput enforces.
            return "WE" + DateTime.Now.Ticks.ToString().Substring(6);
        }

        /// <summary>Voids a bill a test saved, so the waybills others count stay as seeded.</summary>
        static void Void(string sn)
        {
            // A null result means the bill was never saved, so cleanup skips it; otherwise the
            // cancel must return 1 or the finally block fails the test.
            ConsignmentBill4D saved = bills.GetBySN(sn, ServerFixture.Corporation);
            if (saved != null)
                Assert.Equal(1, bills.Cancel(ServerFixture.Corporation, sn, "test", saved.ID));
        }

        [Fact]
        public void A_new_waybill_is_saved_with_its_goods_and_found_by_its_SN()
        {
            string sn = NewSN();
            Form form = Loaded("", OperationMode.新增);
            try
            {
                // In new mode the end-branch list also offers a [转运] item with an empty ID.
                Assert.Contains(Priv.Field<ComboBox>(form, "cboParentBranchInfoIDEnd").Items.Cast<BranchInfo>(), b => b.Name == "[转运]" && b.ID == Guid.Empty);
                ConsignmentBill bill = Typed(form, sn);
                // Two goods lines, although only one was typed; the empty one is stored as well,
                // as asserted below.
                Assert.Equal(2, bill.Goods.Count);
                // The end branch name comes from the item selected in the combo, not from anything
                // Typed sets on the bill.
                Assert.Equal("白云站", bill.ParentBranchInfoNameEnd);

                // A successful new save returns State 1 with the bill's SN as ID.
                var result = (IDAndState<string>)Work(form, "wdBWSaveConsignmentInfo", bill);
                Assert.Equal(1, result.State);
                Assert.Equal(sn, result.ID);
                // The stored bill is read back to check the branches, the state, the goods order
                // and the charges as the server kept them.
                ConsignmentBill4D saved = bills.GetBySN(sn, ServerFixture.Corporation);
                Assert.Equal(Headquarters, saved.ParentBranchInfoIDStart);
                Assert.Equal(Baiyun, saved.ParentBranchInfoIDEnd);
                Assert.Equal(ConsignmentBillStates.New, saved.State);
                Assert.Equal(new[] { "电视机", "" }, saved.Goods.Select(g => g.Name));
                Assert.Equal(5, saved.Goods[0].Amount);
                Assert.Equal(100m, saved.TransportCharges);
            }
            finally
            {
                Void(sn);
                form.Close();
            }
        }

        [Fact]
        public void Without_a_typed_SN_the_server_numbers_the_bill_and_a_repeated_SN_is_refused()
        {
            string sn = NewSN();
            string numbered = null;
            Form form = Loaded("", OperationMode.新增);
            try
            {
                // With no typed SN the server picks the number; it is kept so that finally can
                // void it too.
                numbered = ((IDAndState<string>)Work(form, "wdBWSaveConsignmentInfo", Typed(form, ""))).ID;
                Assert.StartsWith("SL" + DateTime.Now.Year, numbered);      // the corporation's prefix, the year and a serial
                Assert.NotNull(bills.GetBySN(numbered, ServerFixture.Corporation));

                Assert.Equal(1, ((IDAndState<string>)Work(form, "wdBWSaveConsignmentInfo", Typed(form, sn))).State);
                var again = (IDAndState<string>)Work(form, "wdBWSaveConsignmentInfo", Typed(form, sn));
                // Saving the same SN a second time returns State -8 instead of 1.
                Assert.Equal(-8, again.State);
                using (var dialogs = new Dialogs())
                {
                    // The completion handler is run by hand with the refused result, to see which
                    // message it shows for -8 while Dialogs collects the dialogs.
                    Priv.Call(form, "wdBWSaveConsignmentInfo_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(again, null, false));
                    Assert.Equal(new[] { "托运单号已经存在,不可重复" }, dialogs.Shown);
                }
                // Exactly one goods line named 电视机 proves the refused save added nothing to the
                // stored bill.
                Assert.Single(bills.GetBySN(sn, ServerFixture.Corporation).Goods, g => g.Name == "电视机");
            }
            finally
            {
                Void(sn);
                // numbered stays null if the first save throws before it is assigned, and then
                // there is nothing more to void.
                if (numbered != null)
                    Void(numbered);
                form.Close();
            }
        }

        [Fact]
        public void Saving_is_refused_without_a_required_SN_with_one_branch_for_both_ends_or_without_goods()
        {
            var paraSets = WCFServiceProxies.Build<IParaSetBll>();
            // Turns on the corporation setting that makes the SN required, so the empty-SN check
            // fires; the finally block sets it back to false.
            paraSets.AddParaSet(new ParaSet { ParaType = ParaType.托运单是否必须填写, Name = "托运单是否必须填写", ParaValue = "true", CorporationID = ServerFixture.Corporation });
            try
            {
                Form form = Loaded("", OperationMode.新增);
                var start = Priv.Field<ComboBox>(form, "cboParentbranchInfoIDStart");
                var end = Priv.Field<ComboBox>(form, "cboParentBranchInfoIDEnd");
                var sn = Priv.Field<TextBox>(form, "txtCreateSN");
                using (var dialogs = new Dialogs())
                {
                    // Each ValidateInput call breaks one rule after the previous one is put right,
                    // so each call stops at a different message: empty SN, too long, same branch
                    // at both ends, no goods.
                    sn.Text = "";
                    Assert.False((bool)Priv.Call(form, "ValidateInput"));
                    // 21 characters is one over the 20-character limit that the message names.
                    sn.Text = new string('9', 21);
                    Assert.False((bool)Priv.Call(form, "ValidateInput"));
                    sn.Text = NewSN();
                    start.SelectedValue = Headquarters;
                    end.SelectedValue = Headquarters;
                    Assert.False((bool)Priv.Call(form, "ValidateInput"));
                    end.SelectedValue = Baiyun;
                    Assert.False((bool)Priv.Call(form, "ValidateInput"));      // both goods lines of the page are empty
                    // One message for each failed check, in the order of the four calls.
                    Assert.Equal(new[] { "托运单为必填项", "托运单长度不可超过20位", "起始网点与目的网点不能相同", "请至少填写一项货物信息！" }, dialogs.Shown);
                }
                form.Close();
            }
            finally
            {
                paraSets.AddParaSet(new ParaSet { ParaType = ParaType.托运单是否必须填写, Name = "托运单是否必须填写", ParaValue = "false", CorporationID = ServerFixture.Corporation });
            }
        }

        [Fact]
        public void A_saved_waybill_is_opened_for_viewing_and_found_by_the_search_box_and_an_unknown_SN_is_reported()
        {
            string sn = NewSN();
            Form add = Loaded("", OperationMode.新增);
            Work(add, "wdBWSaveConsignmentInfo", Typed(add, sn));
            add.Close();
            try
            {
                Form view = Entry(sn, OperationMode.查看);
                // In view mode the bind worker, given the SN, fills consignmentbill4D and the
                // client lists from the stored bill.
                Work(view, "wdBWBindData", sn);
                var shown = Priv.Field<ConsignmentBill4D>(view, "consignmentbill4D");
                Assert.Equal(sn, shown.SN);
                Assert.Equal("电视机", shown.Goods[0].Name);
                Assert.Contains(Priv.Field<IList<ClientInfo>>(view, "ShipperList"), c => c.Name == "示例电器厂");

                // 查找: the number typed into the search box is loaded as the bill found
                view.GetType().GetField("CurOperationModel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, OperationMode.查找);
                // With the mode switched to 查找, the same worker puts the bill into
                // searchConsignmentbill4D instead; it must be the same bill as the one viewed.
                Work(view, "wdBWBindData", sn);
                Assert.Equal(shown.ID, Priv.Field<ConsignmentBill4D>(view, "searchConsignmentbill4D").ID);
                view.Close();

                // The unknown SN goes through the load and the running worker rather than Work, so
                // the worker's completion runs too; exactly one dialog appears and no bill is
                // kept.
                Form unknown = Entry("NO-SUCH-SN", OperationMode.查看);
                using (var dialogs = new Dialogs())
                {
                    Priv.Call(unknown, "LoadBindBasicInformation", "NO-SUCH-SN");
                    Priv.Idle(unknown, "wdBWBindData");
                    Assert.True(Priv.Until(() => dialogs.Shown.Count == 1));
                    Assert.Null(Priv.Field<ConsignmentBill4D>(unknown, "consignmentbill4D"));
                }
                unknown.Close();
            }
            finally
            {
                Void(sn);
            }
        }

        [Fact]
        public void An_edited_waybill_keeps_its_number_and_a_received_bill_keeps_its_goods()
        {
            string sn = NewSN();
            Form add = Loaded("", OperationMode.新增);
            Work(add, "wdBWSaveConsignmentInfo", Typed(add, sn));
            add.Close();
            try
            {
                // 修改: the bill is read again and built from the page in edit mode
                Form edit = Entry(sn, OperationMode.查看);
                // The edit worker reads the bill again and returns it; the test stores it and sets
                // the mode itself before building the bill.
                var loaded = (ConsignmentBill4D)Work(edit, "wdBWEditConsignmentInfo", null);
                Assert.Equal(sn, loaded.SN);
                edit.GetType().GetField("consignmentbill4D", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(edit, loaded);
                edit.GetType().GetField("CurOperationModel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(edit, OperationMode.修改);
                // Built in edit mode, the bill keeps the stored bill's ID and the IDs of its goods
                // lines, so the save below changes that bill.
                var bill = (ConsignmentBill)Priv.Call(edit, "SetConsignBillInfo", OperationMode.修改);
                Assert.Equal(loaded.ID, bill.ID);
                Assert.Equal(loaded.Goods.Select(g => g.ID), bill.Goods.Select(g => g.ID));
                Assert.Equal(Headquarters, bill.ParentBranchInfoIDStart);
                Assert.Equal("广州总部", loaded.ParentBranchInfoNameStart);
                Assert.Equal(loaded.ParentBranchInfoNameStart, bill.ParentBranchInfoNameStart);
                bill.Goods[0].Name = "液晶电视";
                bill.Goods[0].Amount = 6;
                bill.Remark = "轻放";
                // An edit save returns a plain int, 1 on success, not the IDAndState that a new
                // save returns.
                Assert.Equal(1, (int)Work(edit, "wdBWSaveConsignmentInfo", bill));
                ConsignmentBill4D saved = bills.GetBySN(sn, ServerFixture.Corporation);
                Assert.Equal("轻放", saved.Remark);
                Assert.Equal(6, saved.Goods.Single(g => g.Name == "液晶电视").Amount);
                Assert.Equal(Headquarters, saved.ParentBranchInfoIDStart);
                // the start branch the next new bill offers is still the one this bill starts from
                Assert.Equal(loaded.ParentBranchInfoNameStart, new LocalUsrsHelp().GetUsersByID(AppContext.User.ID).u_BranchInfoName);
                edit.Close();

                // the seeded SL20240001 has been received: its goods are not changed any more
                Form received = Entry("SL20240001", OperationMode.修改);
                // ConsignMentID is public, so GetField finds it without binding flags; it is given
                // the seeded bill's ID before the edit worker reads.
                received.GetType().GetField("ConsignMentID").SetValue(received, new Guid("a1000000-0000-0000-0000-000000000001"));
                var seeded = (ConsignmentBill4D)Work(received, "wdBWEditConsignmentInfo", null);
                received.GetType().GetField("consignmentbill4D", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(received, seeded);
                var changed = (ConsignmentBill)Priv.Call(received, "SetConsignBillInfo", OperationMode.修改);
                changed.Goods[0].Name = "冰柜";
                // The save worker does not cancel; its result goes to the completion handler,
                // which shows the refusal.
                object refused = Work(received, "wdBWSaveConsignmentInfo", changed);
                using (var dialogs = new Dialogs())
                {
                    Priv.Call(received, "wdBWSaveConsignmentInfo_RunWorkerCompleted", received, new RunWorkerCompletedEventArgs(refused, null, false));
                    Assert.Equal(new[] { "托运单当前状态不允许修改托运货物信息" }, dialogs.Shown);
                }
                // The stored goods of the seeded bill are unchanged afterwards.
                Assert.Equal(new[] { "电冰箱", "洗衣机" }, bills.GetBySN("SL20240001", ServerFixture.Corporation).Goods.Select(g => g.Name));
                received.Close();
            }
            finally
            {
                Void(sn);
            }
        }

        [Fact]
        public void A_voided_waybill_is_gone_and_cannot_be_voided_twice()
        {
            string sn = NewSN();
            Form add = Loaded("", OperationMode.新增);
            Work(add, "wdBWSaveConsignmentInfo", Typed(add, sn));
            add.Close();
            Form form = Entry(sn, OperationMode.查看);
            Work(form, "wdBWBindData", sn);
            using (var dialogs = new Dialogs())
            {
                Priv.Call(form, "btnInvalid_Click", form, EventArgs.Empty);       // 作废, confirmed
                Priv.Idle(form, "wdBWInvalidConsignmentInfo");
                // Two dialogs: the confirmation first and the success message second, which is why
                // index 1 is checked.
                Assert.True(Priv.Until(() => dialogs.Shown.Count == 2));
                Assert.Equal("托运单作废成功！", dialogs.Shown[1]);
            }
            // A voided bill is no longer found by its SN.
            Assert.Null(bills.GetBySN(sn, ServerFixture.Corporation));
            var voided = Priv.Field<ConsignmentBill4D>(form, "consignmentbill4D");
            // The form still holds the bill it loaded, so its ID can be used to cancel again; the
            // second cancel returns -6, not 1.
            Assert.Equal(-6, bills.Cancel(ServerFixture.Corporation, sn, "again", voided.ID));
            form.Close();
        }

        [Fact]
        public void The_agreement_print_of_a_waybill_on_no_vehicle_leaves_the_vehicle_fields_blank()
        {
            string sn = NewSN();
            Form form = Loaded("", OperationMode.新增);
            Work(form, "wdBWSaveConsignmentInfo", Typed(form, sn));
            try
            {
                Priv.Field<Label>(form, "lblSN").Text = sn;
                // The print worker returns no result. The table built afterwards must still carry
                // the SN, and an empty plate number because the bill is on no vehicle.
                Assert.Null(Work(form, "wdXieyiPrint", sn));
                // Wrapping null in an array passes one null argument; a bare null would be taken
                // as the whole argument array.
                var table = (System.Data.DataTable)Priv.Call(form, "CreateXieyiTable", new object[] { null });
                Assert.Equal(sn, table.Rows[0]["collSn"]);
                Assert.Equal("", table.Rows[0]["PlateNumber"]);
            }
            finally
            {
                Void(sn);
                form.Close();
            }
        }

        [Theory]
        [InlineData("ConsignmentInput")]
        [InlineData("ConsignmentInputSample")]
        public void The_exit_button_tells_the_process_container_to_close(string name)
        {
            // The exit button needs no start data, so the form is not loaded.
            Form form = Entry("", OperationMode.新增, name);
            object closedBy = null;
            EventInfo onClose = form.GetType().GetEvent("OnClose");
            // The lambda is turned into the event's own delegate type, which is only known at run
            // time; it records the sender.
            Action<object, EventArgs> handler = (sender, e) => closedBy = sender;
            onClose.AddEventHandler(form, Delegate.CreateDelegate(onClose.EventHandlerType, handler.Target, handler.Method));
            Priv.Field<Button>(form, "btnExit").PerformClick();
            // The event's sender must be the form itself.
            Assert.Same(form, closedBy);
            form.Close();
        }

        [Fact]
        public void The_simplified_entry_saves_through_the_same_server_calls()
        {
            string sn = NewSN();
            Form form = Loaded("", OperationMode.新增, "ConsignmentInputSample");
            try
            {
                ConsignmentBill bill = Typed(form, sn);
                // The simplified form builds its new bill in state 录入.
                Assert.Equal(ConsignmentBillStates.录入, bill.State);
                Assert.Equal(1, ((IDAndState<string>)Work(form, "wdBWSaveConsignmentInfo", bill)).State);
                Assert.Equal("电视机", bills.GetBySN(sn, ServerFixture.Corporation).Goods[0].Name);
            }
            finally
            {
                Void(sn);
                form.Close();
            }
        }
        /// <summary>The form as the process container shows it, with its page loaded in memory (see <see cref="Page"/>).</summary>
        static Form OnPage(string sn, OperationMode mode, List<string> saved)
        {
            // Unlike Entry, this keeps the form's real page. OnSaveDataAfter is hooked to record
            // each save as "SN mode", and the form's Load is waited for before the browser is
            // filled.
            var form = (Form)Activator.CreateInstance(EntryType("ConsignmentInput"), sn, mode, "");
            EventInfo onSaved = form.GetType().GetEvent("OnSaveDataAfter");
            // The search argument is ignored; one string per event lets the tests wait on
            // saved.Count.
            Action<string, OperationMode, string> handler = (bill, model, search) => saved.Add(bill + " " + model);
            onSaved.AddEventHandler(form, Delegate.CreateDelegate(onSaved.EventHandlerType, handler.Target, handler.Method));
            bool loaded = false;
            form.Load += (s, e) => loaded = true;
            form.Show();
            Assert.True(Priv.Until(() => loaded));
            WebBrowser web = Priv.Field<WebBrowser>(form, "webEndInfo");
            // Page puts the entry HTML from the test output folder into the form's browser.
            new Page(web, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Html", "ConsignmentEntry.html"));
            // Mono navigates nowhere, so the form's first-load guard would see no new address
            form.GetType().GetField("LoadHtmlUrl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new Uri("about:blank"));
            // The document-completed handler is called by hand with null event arguments, and the
            // bind worker it starts is waited for.
            Priv.Call(form, "webEndInfo_DocumentCompleted", web, null);
            Priv.Idle(form, "wdBWBindData");
            // Also waits for btnAdd: it must be disabled in new mode and enabled in any other
            // mode.
            Assert.True(Priv.Until(() => Priv.Field<ComboBox>(form, "cboParentBranchInfoIDEnd").DataSource != null && !Priv.Field<Button>(form, "btnAdd").Enabled == (mode == OperationMode.新增)));
            return form;
        }

        /// <summary>The page element the form's wrapper holds under that name.</summary>
        static HtmlElement Field(Form form, string name)
        {
            // The wrapper is read as object because its type lives in the plugin; each page
            // element is one of its properties.
            object page = Priv.Field<object>(form, "htmlEnt");
            return (HtmlElement)page.GetType().GetProperty(name).GetValue(page, null);
        }

        static void Type(Form form, string name, string value)
        {
            // Typing is imitated by setting the element's value attribute, which the form reads
            // back when it builds the bill.
            Field(form, name).SetAttribute("value", value);
        }

        [Fact]
        public void The_page_s_bill_is_checked_saved_read_back_read_only_and_reported_to_the_container()
        {
            string sn = NewSN();
            var saved = new List<string>();
            Form form = OnPage("", OperationMode.新增, saved);
            try
            {
                // The SN and the branches are Windows controls; the rest are page inputs set
                // through Type.
                Priv.Field<TextBox>(form, "txtCreateSN").Text = sn;
                Priv.Field<ComboBox>(form, "cboParentbranchInfoIDStart").SelectedValue = Headquarters;
                Priv.Field<ComboBox>(form, "cboParentBranchInfoIDEnd").SelectedValue = Baiyun;
                Type(form, "ShipperContactCorp", "示例电器厂");
                Type(form, "ReceiverContactCorp", "示例商贸行");
                Type(form, "NameOne", "电视机");
                Type(form, "UnitTypeOne", "台");
                Type(form, "AmountOne", "5");
                Type(form, "TransportCharges", "100");
                Type(form, "CashPayment", "100");
                Type(form, "AccountsTotal", "100");
                using (var dialogs = new Dialogs())
                {
                    // Save runs the check, the save worker and its completion; the container event
                    // adding to saved marks the end.
                    Priv.Field<Button>(form, "btnSave").PerformClick();
                    Assert.True(Priv.Until(() => saved.Count == 1));
                    Assert.Equal(new[] { "托运单保存成功！" }, dialogs.Shown);
                }
                // The container is told the new SN together with 查看, the mode the form switches to
                // after a save.
                Assert.Equal(sn + " 查看", saved[0]);
                Assert.Equal(OperationMode.查看, Mode(form));
                Assert.False(Priv.Field<Button>(form, "btnSave").Enabled);
                // The page's inputs are disabled after the save and read back as the attribute
                // string True.
                Assert.Equal("True", Field(form, "NameOne").GetAttribute("disabled"));
                ConsignmentBill4D stored = bills.GetBySN(sn, ServerFixture.Corporation);
                Assert.Equal("示例电器厂", stored.ShipperContactCorp);
                Assert.Equal("电视机", stored.Goods[0].Name);
                Assert.Equal(5, stored.Goods[0].Amount);
                Assert.Equal(100m, stored.CashPayment);
            }
            finally
            {
                Void(sn);
                form.Close();
            }
        }

        [Fact]
        public void A_bill_opened_from_the_list_is_shown_on_the_page_edited_and_saved()
        {
            string sn = NewSN();
            Form add = Loaded("", OperationMode.新增);
            Work(add, "wdBWSaveConsignmentInfo", Typed(add, sn));
            add.Close();
            var saved = new List<string>();
            // Opened in view mode with the SN, the form fills the page from the stored bill.
            Form form = OnPage(sn, OperationMode.查看, saved);
            try
            {
                Assert.True(Priv.Until(() => Field(form, "NameOne").GetAttribute("value") == "电视机"));
                // The total in words reflects the charge of 100 set by Typed.
                Assert.Equal("壹佰元整", Field(form, "TotalCN").InnerText);
                Assert.Equal(sn, Priv.Field<Label>(form, "lblSN").Text);
                using (var dialogs = new Dialogs())
                {
                    // Edit changes the mode to 修改 only after a while, so the test waits for it
                    // before typing.
                    Priv.Field<Button>(form, "btnEdit").PerformClick();
                    Assert.True(Priv.Until(() => Mode(form) == OperationMode.修改));
                    Type(form, "NameOne", "液晶电视");
                    Type(form, "Remark", "轻放");
                    Priv.Field<Button>(form, "btnSave").PerformClick();
                    Assert.True(Priv.Until(() => saved.Count == 1));
                    Assert.Equal(new[] { "托运单保存成功！" }, dialogs.Shown);
                }
                ConsignmentBill4D stored = bills.GetBySN(sn, ServerFixture.Corporation);
                Assert.Equal("液晶电视", stored.Goods[0].Name);
                Assert.Equal("轻放", stored.Remark);
                // After the edit is saved the form is back in view mode.
                Assert.Equal(OperationMode.查看, Mode(form));
            }
            finally
            {
                Void(sn);
                form.Close();
            }
        }
    }
}
