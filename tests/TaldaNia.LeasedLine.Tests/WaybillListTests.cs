/*
 * UI tests that drive the waybill list form through the Priv reflection helpers: each test loads
 * one month of seeded bills, presses buttons or invokes private event handlers, then checks the
 * grid, the labels, the captured message boxes and the bill read back over the WCF proxies.
 * Dialogs records every message shown while it is in scope. Answer uses a UI timer to fill in and
 * close the modal forms that a handler opens and waits on. Every test expects the constructor's
 * login to have run first and List to be called before any row is selected. The class belongs to
 * the "server" xUnit collection, so its tests run one at a time with the other classes in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.Ent.Exchange;
using TaldaNia.LeasedLine.Ent.Exchange._3_1_1;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using Xunit;

namespace TaldaNia.LeasedLine.Tests
{
    /// <summary>
    /// The waybill list (运单管理): the query by dates and SN, the filters, the statistics, the right-click
    /// confirmations, the pick-up SMS and the upload to the exchange. The May 2021 bills of the seed are only
    /// read; the August 2021 bills are the ones the confirmations change.
    /// </summary>
    [Collection("server")]
    public class WaybillListTests
    {
        static readonly DateTime May = new DateTime(2021, 5, 1);
        static readonly DateTime August = new DateTime(2021, 8, 1);

        /// <summary>
        /// xUnit builds a new instance for each fact, so this login runs before every test. That
        /// restores the first account even after the SMS test has switched accounts.
        /// </summary>
        public WaybillListTests(ServerFixture server)
        {
            LauncherTests.Login("demo", "admin", "123456");
        }

        /// <summary>Answers each modal form of the given type once, when answer says it could (it is tried again on the next tick otherwise).</summary>
        internal sealed class Answer : IDisposable
        {
            /// <summary>
            /// This is a Windows Forms timer, so Tick runs on the UI thread's message loop. That
            /// loop includes the nested loop of a modal ShowDialog, which lets the answer reach a
            /// form while the test is still blocked inside the handler that opened it.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// Holds the forms already answered, so a form that stays open after its answer is not
            /// answered again on the next tick.
            /// </summary>
            readonly HashSet<Form> answered = new HashSet<Form>();
            /// <summary>
            /// Counts the forms whose answer returned true. A test can assert zero to prove that no
            /// such form was shown.
            /// </summary>
            public int Count;

            public Answer(string formName, Func<Form, bool> answer)
            {
                timer.Tick += (s, e) =>
                {
                    // The forms are matched by type name, so the test needs no reference to the
                    // form's class. ToArray takes a snapshot because answering can close forms and
                    // change Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formName && f.Visible && f.Modal && !answered.Contains(f)).ToArray())
                    {
                        answered.Add(form);      // before answering: the answer may show a message box, and this timer ticks inside it
                        // A false answer takes the form out of the set again, so it is retried 50
                        // ms later. The save dialog, for example, is skipped until its controls
                        // exist.
                        if (answer(form))
                            Count++;
                        else
                            answered.Remove(form);
                    }
                };
                // The timer starts at once and keeps answering until Dispose. The using block
                // around an Answer therefore sets which calls in the test get answered.
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>Opens the list and loads the bills of the month that starts at month.</summary>
        static Form List(DateTime month)
        {
            // The date range is set before the refresh click, so the query that click runs covers
            // the whole month starting at the given day.
            Form form = Priv.Open("BusinessManage", "FrmWaybillList");
            Priv.InMonth(Priv.Field<WD_DateTimeSeek>(form, "DtsSearchTime"), month);
            Priv.Field<Button>(form, "btnRefresh").PerformClick();
            return form;
        }

        static DataGridView Grid(Form form)
        {
            return Priv.Field<DataGridView>(form, "DgvConsignmentBills");
        }

        static string[] SNs(Form form)
        {
            // The SNs are sorted so the assertions do not depend on the grid's sort order. Each
            // row must be bound to a ConsignmentBillViewObject, or the cast throws.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => ((ConsignmentBillViewObject)r.DataBoundItem).SN).OrderBy(s => s).ToArray();
        }

        static void Select(Form form, string sn)
        {
            DataGridView grid = Grid(form);
            // Single throws when the SN is missing or listed twice, so a wrong seed fails the test
            // right here.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ConsignmentBillViewObject)r.DataBoundItem).SN == sn);
            grid.ClearSelection();
            // Setting a hidden cell as current throws, hence the first visible one. Setting
            // CurrentCell also moves the selection, so the row is marked selected after it, and
            // ClearSelection first leaves that row as the only one.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            row.Selected = true;
        }

        /// <summary>Runs a right-click entry on the bill, confirms it, and waits for the message that ends it.</summary>
        static string Right(Form form, Dialogs dialogs, string sn, string handler)
        {
            Select(form, sn);
            // The count is taken before the handler so the wait can demand two new messages: the
            // confirmation and the result. With three already shown, it waits for five. It also
            // waits for the wdbRight worker to go idle, so the next call does not start while it
            // is still busy.
            int shown = dialogs.Shown.Count;
            Priv.Call(form, handler, null, EventArgs.Empty);
            // On a timeout the failure message joins every message shown with '|', which shows
            // where the flow stopped.
            Assert.True(Priv.Until(() => dialogs.Shown.Count >= shown + 2 && !Priv.Field<BackgroundWorker>(form, "wdbRight").IsBusy), string.Join("|", dialogs.Shown));
            return dialogs.Shown.Last();
        }

        static ConsignmentBill4D Bill(string sn)
        {
            // Reads the bill back from the server for the fixture's corporation, so the checks see
            // what the handler stored rather than the grid's copy.
            return WCFServiceProxies.Build<IConsignmentBill>().GetBySN(sn, ServerFixture.Corporation);
        }

        [Fact]
        public void The_list_shows_the_bills_of_the_chosen_month_and_a_history_search_finds_bills_by_part_of_their_SN()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = List(May);
                // Four bills are loaded for the first month, including the voided one.
                Assert.Equal(new[] { "SL20210501", "SL20210502", "SL20210503", "SL20210504" }, SNs(form));

                // without 历史运单 the SN only marks the row among those loaded
                Priv.Field<TextBox>(form, "txtSN").Text = "SL20210503";
                Priv.Field<Button>(form, "btnFind").PerformClick();
                Assert.Equal(4, Grid(form).Rows.Count);

                // With the history box checked, the SN text searches beyond the loaded month. The
                // prefix below finds the six bills of the other month even though the date field
                // still holds May.
                Priv.Field<CheckBox>(form, "cbTheOld").Checked = true;
                Priv.Field<TextBox>(form, "txtSN").Text = "SL2021080";
                Priv.Field<Button>(form, "btnFind").PerformClick();
                Assert.Equal(new[] { "SL20210801", "SL20210802", "SL20210803", "SL20210804", "SL20210805", "SL20210806" }, SNs(form));
                // No message box may appear for either search.
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
        }

        [Fact]
        public void The_filters_narrow_the_loaded_bills_by_shipper_receiver_station_and_upload()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = List(May);
                // Each filter works on the bills already loaded. The text boxes keep their values,
                // so a second search narrows the first: the shipper leaves 01 and 03, and adding
                // the receiver leaves 03.
                Priv.Field<TextBox>(form, "txtShipper").Text = "丙电器厂";
                Priv.Field<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { "SL20210501", "SL20210503" }, SNs(form));

                Priv.Field<TextBox>(form, "txtReceiver").Text = "冯五";
                Priv.Field<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { "SL20210503" }, SNs(form));

                // The filter texts are cleared before the station filter so that it works alone.
                Priv.Field<Button>(form, "btnClearSearText").PerformClick();
                Priv.Field<ComboBox>(form, "cboParentEndStation").Text = "深圳网点";
                Priv.Field<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { "SL20210501" }, SNs(form));

                Priv.Field<Button>(form, "btnClearSearText").PerformClick();
                // This filter keeps only the bills marked as uploaded.
                Priv.Field<ComboBox>(form, "IsUploadedComoboBox").Text = "是";
                Priv.Field<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { "SL20210503" }, SNs(form));

                // the station lists hold a blank entry and each station once
                Assert.Equal(new[] { "", "广州总部", "深圳网点" }, Priv.Field<ComboBox>(form, "cboParentEndStation").Items.Cast<object>().Select(i => i.ToString()).OrderBy(s => s).ToArray());
                // The filters raise no message box.
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
        }

        [Fact]
        public void A_click_into_the_shipper_box_lists_the_shippers_lets_the_mouse_go_and_a_row_fills_the_box()
        {
            Form form = List(August);
            var shipper = Priv.Field<WD_DataTextBoxEx>(form, "txtShipper");
            // the click as Mono's X11 driver delivers it: button down (which grabs the pointer), button up
            Priv.Call(shipper, "WndProc", Message.Create(shipper.Handle, 0x0201, (IntPtr)1, (IntPtr)0x00050005));
            Priv.Call(shipper, "WndProc", Message.Create(shipper.Handle, 0x0202, IntPtr.Zero, (IntPtr)0x00050005));
            Assert.False(shipper.Capture);          // a grab left behind sends every later click to this box
            // The dropdown grid of the shipper box; its parent is the popup that the click shows
            // and the row click hides.
            var list = Priv.Field<DataGridView>(shipper, "m_showSelectData");
            Assert.True(list.Parent.Visible);
            // The names are read in grid order, so the row index passed to OnCellClick below is
            // looked up in this unsorted array.
            string[] names = list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value).ToArray();
            Assert.Equal(new[] { "丙电器厂", "戊五金店" }, names.OrderBy(s => s).ToArray());

            // Column 0 is clicked on the row whose Name matches, which copies that name into the
            // box.
            Priv.Call(list, "OnCellClick", new DataGridViewCellEventArgs(0, Array.IndexOf(names, "戊五金店")));
            Assert.Equal("戊五金店", shipper.Text);
            Assert.False(list.Parent.Visible);
            // Searching with the chosen shipper narrows this month's list to its three bills.
            Priv.Field<Button>(form, "btnSearch").PerformClick();
            Assert.Equal(new[] { "SL20210802", "SL20210805", "SL20210806" }, SNs(form));
            form.Close();
        }

        [Fact]
        public void The_statistics_add_up_the_bills_that_are_not_voided_and_apart_the_ones_in_transit()
        {
            Form form = List(May);
            Func<string, string> label = name => Priv.Field<Label>(form, name).Text;
            // SL20210504 is voided: listed, but not counted
            Assert.Equal(4, Grid(form).Rows.Count);
            // Only three of the four rows are counted. The amount still to be received, 450, is
            // the accounts total of 650 less the 200 received.
            Assert.Equal("3", label("lblcurCount"));
            Assert.Equal("175", label("lblCursumWeight"));
            // Sizes are shown with one decimal, even when whole (2.0 below); weights and counts
            // have none.
            Assert.Equal("2.9", label("lblcursumSize"));
            Assert.Equal("15", label("lblCursumAmount"));
            Assert.Equal("650", label("lblCurAccounts"));
            Assert.Equal("200", label("lblCurReceived"));
            Assert.Equal("450", label("lblCurNotReceived"));
            Assert.Equal("500", label("lblCurCareOfCharges"));
            Assert.Equal("10", label("lblCurNopaidKickback"));
            Assert.Equal("10", label("lblCurCopeKickback"));
            // in transit: SL20210501 and SL20210502
            Assert.Equal("2", label("lblStatisListCount"));
            // The in-transit figures cover only two bills: 130 of the 175 weight, and 350 of the
            // 650 accounts, of which 150 is still unpaid.
            Assert.Equal("130", label("lblStatissumWeight"));
            Assert.Equal("2.0", label("lblStatissumSize"));
            Assert.Equal("12", label("lblStatissumAmount"));
            Assert.Equal("350", label("lblStatisAccounts"));
            Assert.Equal("150", label("lblStatisNotReceived"));
            form.Close();
        }

        static IEnumerable<Control> All(Control parent)
        {
            // A depth-first walk that yields each control before its children. It reaches controls
            // nested in the panels of a dialog whose layout the test does not know.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void The_listed_bills_are_exported_to_the_file_chosen_in_the_save_dialog()
        {
            // A fresh GUID in the name keeps repeated runs from reading an older export.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "waybills-" + Guid.NewGuid().ToString("N") + ".xls");
            string offered = null;
            using (var dialogs = new Dialogs())
            using (new Answer("DialogForm", save =>
            {
                // The save dialog is a framework form, so its file-name box is found by the
                // suggested name it holds and its Save button by its text, with the mnemonic
                // ampersand removed.
                ComboBox name = All(save).OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("托运单数据信息"));
                Button ok = All(save).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
                // Returning false lets the timer retry until the dialog has built both controls.
                if (name == null || ok == null)
                    return false;
                // The suggested name is kept for the assertion before it is overwritten with the
                // temporary path.
                offered = name.Text;
                name.Text = path;
                ok.PerformClick();
                return true;
            }))
            {
                Form form = List(May);
                Priv.Field<Button>(form, "btnExport").PerformClick();
                // The suggested name is the fixed prefix followed by today's date as yyyyMMdd; the
                // extension is not checked.
                Assert.Equal("托运单数据信息" + DateTime.Now.ToString("yyyyMMdd"), System.IO.Path.GetFileNameWithoutExtension(offered));
                // The export is read back as text and only checked to contain each listed SN, the
                // voided bill included.
                string html = System.IO.File.ReadAllText(path);
                foreach (string sn in new[] { "SL20210501", "SL20210502", "SL20210503", "SL20210504" })
                    Assert.Contains(sn, html);
                Assert.Empty(dialogs.Shown);
                form.Close();
            }
            // The file is deleted only after the assertions pass; a failed run leaves it in the
            // temp folder.
            System.IO.File.Delete(path);
        }

        [Fact]
        public void An_arrival_confirmation_closes_out_the_bill_and_a_second_one_is_refused()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = List(August);
                // a self-operated bill is closed out through its transfer record
                Assert.Equal("托运单确认到达成功！", Right(form, dialogs, "SL20210801", "tsmArrivalConfirmation_Click"));
                // The state and the transfer times are read back from the server, not from the
                // grid.
                ConsignmentBill4D bill = Bill("SL20210801");
                Assert.Equal(ConsignmentBillStates.Arrival, bill.State);
                TransferInfos transfer = WCFServiceProxies.Build<ITransferInfosBll>().GetTransferInfos(bill.ID);
                Assert.NotNull(transfer.ComleteTime);
                Assert.True(transfer.ComleteTime.Value - transfer.StartTime.Value < TimeSpan.FromSeconds(1));      // started, arrived and completed in one step
                Assert.NotNull(transfer.ArriveTime);
                // A second confirmation is refused with the already-arrived message.
                Assert.Equal("该托运单已是到达状态！", Right(form, dialogs, "SL20210801", "tsmArrivalConfirmation_Click"));

                // a bill settled for another (代结) goes through ConfirmComplete
                Assert.Equal("托运单确认到达成功！", Right(form, dialogs, "SL20210802", "tsmArrivalConfirmation_Click"));
                Assert.Equal(ConsignmentBillStates.Arrival, Bill("SL20210802").State);
                // The second path refuses a repeat in the same way.
                Assert.Equal("该托运单已是到达状态！", Right(form, dialogs, "SL20210802", "tsmArrivalConfirmation_Click"));
                form.Close();
            }
        }

        [Fact]
        public void Only_the_destination_branch_confirms_an_arrival()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = List(August);
                Select(form, "SL20210805");      // bound for 深圳网点; the administrator is at 广州总部
                // The branch check comes before any confirmation. Only the refusal is shown, no
                // worker starts, and the bill keeps its StockOut state.
                Priv.Call(form, "tsmArrivalConfirmation_Click", null, EventArgs.Empty);
                Assert.Equal("非本网点的托运单，不能进行此操作！", dialogs.Shown.Last());
                Assert.False(Priv.Field<BackgroundWorker>(form, "wdbRight").IsBusy);
                Assert.Equal(ConsignmentBillStates.StockOut, Bill("SL20210805").State);
                form.Close();
            }
        }

        [Fact]
        public void The_right_click_menu_offers_no_upload_or_void_for_a_bill_settled_for_another()
        {
            Form form = List(August);
            var menu = Priv.Field<ContextMenuStrip>(form, "contextMenuStrip1");
            // Items 0 and 1 are the upload and void entries. Both are disabled for this bill.
            Select(form, "SL20210802");      // 代结
            // The Opened handler is called directly with the menu as sender, so the enabled states
            // are set for the row selected just before.
            Priv.Call(form, "contextMenuStrip1_Opened", menu, EventArgs.Empty);
            Assert.False(menu.Items[0].Enabled);
            Assert.False(menu.Items[1].Enabled);
            // An ordinary bill gets both entries back, so the handler sets them each time rather
            // than only disabling them.
            Select(form, "SL20210801");
            Priv.Call(form, "contextMenuStrip1_Opened", menu, EventArgs.Empty);
            Assert.True(menu.Items[0].Enabled);
            Assert.True(menu.Items[1].Enabled);
            form.Close();
        }

        [Fact]
        public void A_bill_not_yet_loaded_is_voided_and_a_loaded_or_voided_one_is_not()
        {
            using (var dialogs = new Dialogs())
            {
                var bills = WCFServiceProxies.Build<IConsignmentBill>();
                Form form = List(August);
                Select(form, "SL20210806");
                Priv.Call(form, "btnInvalid_Click", null, EventArgs.Empty);
                // Two messages are expected: the confirmation and the success. The wait also needs
                // the wdbInvalid worker to finish before the server's DelFlag is checked.
                Assert.True(Priv.Until(() => dialogs.Shown.Count == 2 && !Priv.Field<BackgroundWorker>(form, "wdbInvalid").IsBusy));
                Assert.Equal(new[] { "确定要作废该托运单吗？", "托运单作废成功！" }, dialogs.Shown);
                Assert.Equal(DelFlags.Deleted, bills.GetConsignmentBillStateBySN(ServerFixture.Corporation, "SL20210806").DelFlag);
                // the list is loaded again and shows it voided
                DataGridViewRow row = Grid(form).Rows.Cast<DataGridViewRow>().Single(r => ((ConsignmentBillViewObject)r.DataBoundItem).SN == "SL20210806");
                Assert.Equal("作废", row.Cells["State"].FormattedValue);

                Select(form, "SL20210806");
                Priv.Call(form, "btnInvalid_Click", null, EventArgs.Empty);
                // A second void is refused at once, with no confirmation and no worker, bringing
                // the count to three.
                Assert.Equal("托运单作废失败！", dialogs.Shown.Last());
                Assert.False(Priv.Field<BackgroundWorker>(form, "wdbInvalid").IsBusy);

                Select(form, "SL20210805");      // on a stowage bill already
                Priv.Call(form, "btnInvalid_Click", null, EventArgs.Empty);
                // The wait targets a total of six messages and an idle worker. On a timeout it
                // lists every message shown.
                Assert.True(Priv.Until(() => dialogs.Shown.Count == 6 && !Priv.Field<BackgroundWorker>(form, "wdbInvalid").IsBusy), string.Join("|", dialogs.Shown));
                Assert.Equal("该托运单已配载，不能作废！", dialogs.Shown.Last());
                // The refused bill stays Normal on the server.
                Assert.Equal(DelFlags.Normal, bills.GetConsignmentBillStateBySN(ServerFixture.Corporation, "SL20210805").DelFlag);
                form.Close();
            }
        }

        [Fact]
        public void A_voided_bill_is_not_opened_for_editing()
        {
            using (var dialogs = new Dialogs())
            {
                // Counts the open edit forms by type name, so a test that leaves one open does not
                // upset the before-and-after comparison.
                Func<int> opened = () => Application.OpenForms.Cast<Form>().Count(f => f.GetType().Name == "FrmConsignmentProcessManage");
                int before = opened();
                Form form = List(May);
                Select(form, "SL20210504");
                Priv.Field<Button>(form, "btnEdit").PerformClick();
                // The refusal is the only message, and no edit form is added.
                Assert.True(Priv.Until(() => dialogs.Shown.Count == 1 && !Priv.Field<BackgroundWorker>(form, "wdbEdit").IsBusy));
                Assert.Equal("该托运单已作废，不能修改！", dialogs.Shown.Single());
                Assert.Equal(before, opened());
                form.Close();
            }
        }

        [Fact]
        public void The_receipt_write_offs_go_in_their_order_and_a_repeated_one_is_refused()
        {
            using (var dialogs = new Dialogs())
            {
                Form form = List(August);
                const string sn = "SL20210803";      // signed for, with one receipt
                // The four receipt steps run in order: arrival at the station, return, received,
                // and taken by the customer. Each step is refused until the one before it is done,
                // and again once it is done.
                Assert.Equal("回单返回确认失败！", Right(form, dialogs, sn, "tsmTransportTakeTime_Click"));      // not at the station yet
                Assert.Equal("回单到站确认成功！", Right(form, dialogs, sn, "tsmTransportReTime_Click"));
                Assert.Equal("该回单已到站确认，不能重复操作！", Right(form, dialogs, sn, "tsmTransportReTime_Click"));
                Assert.Equal("回单返回确认成功！", Right(form, dialogs, sn, "tsmTransportTakeTime_Click"));
                Assert.Equal("该回单尚未返回，不能确认客户取走！", Right(form, dialogs, sn, "tsmReceiptMailTakeTime_Click"));
                Assert.Equal("收到回单确认成功！", Right(form, dialogs, sn, "tsmReceiptMailReTime_Click"));
                Assert.Equal("该回单已确认收到，不能重复操作！", Right(form, dialogs, sn, "tsmReceiptMailReTime_Click"));
                Assert.Equal("回单客户取走确认成功！", Right(form, dialogs, sn, "tsmReceiptMailTakeTime_Click"));
                Assert.Equal("该回单已被客户取走，不能重复操作！", Right(form, dialogs, sn, "tsmReceiptMailTakeTime_Click"));

                // After the sequence all four times are set on the server.
                ConsignmentBill4D bill = Bill(sn);
                Assert.NotNull(bill.TransportReTime);
                Assert.NotNull(bill.TransportTakeTime);
                Assert.NotNull(bill.ReceiptMailReTime);
                Assert.NotNull(bill.ReceiptMailTakeTime);

                // a bill without a receipt has nothing to confirm
                Assert.Equal("该托运单没有回单，不能进行回单确认！", Right(form, dialogs, "SL20210801", "tsmTransportReTime_Click"));
                // the arrival of a receipt is confirmed by the destination's branch alone
                Assert.Equal("非本网点的托运单，不能进行此操作！", Right(form, dialogs, "SL20210805", "tsmTransportReTime_Click"));
                // The refusal leaves the receipt's arrival time unset.
                Assert.Null(Bill("SL20210805").TransportReTime);
                form.Close();
            }
        }

        [Fact]
        public void A_pick_up_SMS_is_sent_to_the_receiver_and_charged_and_none_for_a_voided_bill()
        {
            using (var dialogs = new Dialogs())
            {
                // sent in the company of account wblist, so that the demo company's balance stays as the other tests expect
                Guid company = new Guid("19000000-0000-0000-0000-000000000001");
                // The finally block below logs the first account back in, even when an assertion
                // fails.
                LauncherTests.Login("wblist", "admin", "123456");
                try
                {
                    // The balance is read first so the charge can be checked as a difference.
                    decimal balance = WCFServiceProxies.Build<IUserAccountBll>().GetUserAccountByCorporationID(company).Balance;
                    string mobile = null, text = null;
                    // Starting one second back puts this send inside the query window. Single then
                    // requires that exactly one charge was recorded in it.
                    DateTime since = DateTime.Now.AddSeconds(-1);
                    using (new Answer("FrmFromMentioningSMS", sms =>
                    {
                        // The number and text offered by the SMS form are captured before send is
                        // pressed.
                        mobile = Priv.Field<TextBox>(sms, "txtMobile").Text;
                        text = Priv.Field<TextBox>(sms, "txtContext").Text;
                        Priv.Field<Button>(sms, "btnSend").PerformClick();
                        return true;
                    }))
                    {
                        Form form = List(August);
                        Select(form, "NN20210801");
                        Priv.Call(form, "发送自提短信通知ToolStripMenuItem_Click", null, EventArgs.Empty);
                        Assert.Equal("13900000011", mobile);
                        // The text carries the bill's SN and the arrival station.
                        Assert.Equal("吴二您好：托运单NN20210801的货物已到达南宁总部，请凭本短信及有效证件前来自提。", text);
                        Assert.Equal("已发送!", dialogs.Shown.Last());
                        form.Close();
                    }
                    ConsumeHistory sent = WCFServiceProxies.Build<IConsumeBll>().GetConsumeHistoryByCorporationID(since, DateTime.Now.AddMinutes(1), company).Single();
                    Assert.Equal("13900000011：" + text, sent.Remark);
                    // One message costs 0.1, and the balance falls by exactly that.
                    Assert.Equal(0.1m, sent.Money);
                    Assert.Equal(balance - 0.1m, WCFServiceProxies.Build<IUserAccountBll>().GetUserAccountByCorporationID(company).Balance);
                }
                finally
                {
                    LauncherTests.Login("demo", "admin", "123456");
                }

                // The answer would accept any SMS form. A Count of zero proves the voided bill
                // never opened one.
                using (var answer = new Answer("FrmFromMentioningSMS", sms => true))
                {
                    Form form = List(May);
                    Select(form, "SL20210504");
                    Priv.Call(form, "发送自提短信通知ToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Equal("已作废的托运单不能发送短信！", dialogs.Shown.Last());
                    Assert.Equal(0, answer.Count);
                    form.Close();
                }
            }
        }

        [Fact]
        public void A_pick_up_SMS_needs_the_receivers_mobile()
        {
            using (var dialogs = new Dialogs())
            using (new Answer("FrmFromMentioningSMS", sms =>
            {
                // Send is pressed with the empty mobile, which shows the message checked below.
                // The form is then closed so the handler's modal call returns.
                Priv.Field<Button>(sms, "btnSend").PerformClick();
                sms.Close();
                return true;
            }))
            {
                Form form = List(August);
                Select(form, "SL20210805");      // its receiver has no mobile
                Priv.Call(form, "发送自提短信通知ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("请输入收货方手机号码!", dialogs.Shown.Last());
                form.Close();
            }
        }

        [Fact]
        public void A_bill_in_stock_is_uploaded_to_a_chosen_exchange_partner_and_not_a_second_time()
        {
            // The current exchange code is kept and restored in the finally block.
            string code = AppContext.ExchangeCode;
            var exchange = WCFServiceProxies.Build<IExchangeRequest>();
            using (var dialogs = new Dialogs())
            {
                Form activation = Priv.Idle(Priv.Open("ExchangeManage", "FrmExchangeActivation"));
                // Activation runs only while its button is enabled, so a server already activated
                // by an earlier run is left as it is.
                if (Priv.Field<Button>(activation, "BtnActivation").Enabled)
                {
                    Priv.Field<TextBox>(activation, "txtExchangeCode").Text = "GD0001";
                    Priv.Field<TextBox>(activation, "txtPwd").Text = "123456";
                    Priv.Call(activation, "BtnActivation_Click", null, EventArgs.Empty);
                    Assert.True(Priv.Until(() => dialogs.Shown.Contains("激活成功！")));
                }
                activation.Close();
                AppContext.ExchangeCode = "GD0001";
                // A friend request from the activated code to ZJ0002 is sent through the proxy so
                // that ZJ0002 appears as a partner in the address list. The call must report 1.
                var friend = new FirewallSetRequest
                {
                    _Header = new Header3_1_1 { SenderCode = "GD0001", MessageReferenceNumber = Guid.NewGuid(), MessageSendingDateTime = DateTime.Now },
                    _Body = new FirewallSetRequest.Body { LogisticsExchangeCode = "ZJ0002", BlacklistIdentification = "001" }
                };
                Assert.Equal(1, exchange.ProxySendSetFriendsRequest(new List<ExchangeArag> { new ExchangeArag { ActionType = ActionTypeSet.FirewallSetID, SendType = ExchangeSendType.Proxy, Xml = Common.XmlSerializer.Serialize(friend) } }));
                try
                {
                    string[] offered = null;
                    using (new Answer("SelectAddress", select =>
                    {
                        var addresses = Priv.Field<CheckedListBox>(select, "clbAddress");
                        // The list may still be empty when the form first shows, so the answer is
                        // retried until it is filled.
                        if (addresses.Items.Count == 0)
                            return false;
                        offered = addresses.Items.Cast<object>().Select(i => i.ToString()).ToArray();
                        // Checks the first partner and confirms it. The test expects that ZJ0002
                        // is the only one offered.
                        addresses.SetItemChecked(0, true);
                        Priv.Field<Button>(select, "btnOK").PerformClick();
                        return true;
                    }))
                    {
                        Form form = List(August);
                        Select(form, "SL20210804");
                        Priv.Call(form, "btnUpload_Click", null, EventArgs.Empty);
                        Assert.Equal(new[] { "ZJ0002" }, offered);
                        Assert.Equal("运单上传成功", dialogs.Shown.Last());
                        // The upload stores the chosen partner's code on the bill.
                        Assert.Equal("ZJ0002", Bill("SL20210804").UploadTo);

                        // the list, loaded again, knows it is uploaded
                        Priv.Field<Button>(form, "btnRefresh").PerformClick();
                        Select(form, "SL20210804");
                        Priv.Call(form, "btnUpload_Click", null, EventArgs.Empty);
                        Assert.Equal("该运单已被上传，无法再次上传", dialogs.Shown.Last());
                        Select(form, "SL20210805");      // on its way already
                        Priv.Call(form, "btnUpload_Click", null, EventArgs.Empty);
                        Assert.Equal("运单业务已经开始了，无法再上传", dialogs.Shown.Last());
                        form.Close();
                    }
                }
                finally
                {
                    // The friend and the exchange code are removed and restored even if an
                    // assertion fails, so later tests see the earlier setup.
                    exchange.DelFriends(new List<string> { "ZJ0002" });
                    AppContext.ExchangeCode = code;
                }
            }
        }

        [Fact]
        public void The_listed_bills_are_handed_to_the_print_dialog()
        {
            // Printed captures each print dialog as a type code paired with the DataTable it
            // receives.
            using (var printed = new StowageTests.Printed())
            using (var dialogs = new Dialogs())
            {
                Form form = List(August);
                var first = (ConsignmentBillViewObject)Grid(form).Rows[0].DataBoundItem;
                // The goods names are changed only on the bound object, so the printed table is
                // shown to take the in-memory values.
                first.NameOne = "五金件";
                first.NameTwo = "工具";
                Priv.Field<Button>(form, "btnPrint").PerformClick();
                Assert.Equal(TypeCodeEnum.FrmWaybillList, printed.Dialogs.Single().Item1);
                // The printed table holds exactly the SNs listed in the grid.
                Assert.Equal(SNs(form), printed.Dialogs.Single().Item2.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["托运单号"]).OrderBy(s => s));
                Assert.Equal("五金件\r\n工具", printed.Dialogs.Single().Item2.Rows[0]["货物名"]);     // a bill's two goods on two lines
                form.Close();
            }
        }

        [Fact]
        public void The_history_of_a_shipper_without_a_client_record_holds_its_bills()
        {
            string[] listed = null;
            using (var dialogs = new Dialogs())
            using (new Answer("FrmShipperhistorySelect", history =>
            {
                // The month is set inside the history form before its own refresh, so the bills of
                // the other month are what it lists.
                Priv.InMonth(Priv.Field<WD_DateTimeSeek>(history, "wDDtSearchTime"), August);
                Priv.Idle(history, "wdBackgroundWorker1");
                Priv.Call(history, "btnRefresh_Click", null, EventArgs.Empty);
                var grid = Priv.Field<DataGridView>(history, "dgvShipperHistory");
                // The result of the wait is not checked. If no rows arrive, the failure shows up
                // as a mismatch in listed.
                Priv.Until(() => grid.Rows.Count > 0);
                listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["SN"].Value).OrderBy(s => s).ToArray();
                // Closing the form ends its modal call so the handler returns.
                history.Close();
                return true;
            }))
            {
                Form form = List(August);
                Select(form, "SL20210801");      // 丙电器厂, a shipper with no client record
                Priv.Call(form, "tsmShipperHistory_Click", null, EventArgs.Empty);
                // The three bills of that shipper in the month are listed even without a client
                // record.
                Assert.Equal(new[] { "SL20210801", "SL20210803", "SL20210804" }, listed);
                form.Close();
            }
        }

        [Fact]
        public void The_pick_up_order_opened_from_the_list_closes_on_its_close_button()
        {
            bool closed = false;
            using (var dialogs = new Dialogs())
            using (new Answer("FrmBillOfLading", order =>
            {
                // The close button handler is called directly. The form's visibility just after it
                // records whether the button closed it.
                Priv.Call(order, "buttonX1_Click", null, EventArgs.Empty);
                closed = !order.Visible;
                order.DialogResult = DialogResult.Cancel;      // ends the dialog all the same, so a failure does not hang
                return true;
            }))
            {
                Form form = List(August);
                Select(form, "SL20210803");
                Priv.Call(form, "tsmBillOfLading_Click", null, EventArgs.Empty);
                // Closed is true only if the close button alone hid the form.
                Assert.True(closed);
                form.Close();
            }
        }
    }
}
